using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// C1 lens voltage of the ion source, writable within its logical limits.
    /// </summary>
    public interface ILensC1Voltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
