using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Suppressor voltage of the beam source, writable within its logical limits.
    /// </summary>
    public interface IBeamSourceSuppressorVoltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
