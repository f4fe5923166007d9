using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Suppressor voltage alignment of the ion column, writable within its logical limits.
    /// </summary>
    public interface IVSuppressorAlign : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
