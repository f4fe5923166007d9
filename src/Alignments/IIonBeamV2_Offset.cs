using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Offset of the ion column's V2 voltage, writable within its logical limits.
    /// </summary>
    public interface IIonBeamV2_Offset : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
