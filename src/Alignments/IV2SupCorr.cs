using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// SupCorr correction of the ion column's V2 voltage, writable within its logical limits.
    /// </summary>
    public interface IV2SupCorr : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
