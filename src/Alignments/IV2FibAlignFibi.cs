using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// V2 voltage for the Fibi FIB alignment of the ion column, writable within its logical limits.
    /// </summary>
    public interface IV2FibAlignFibi : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
