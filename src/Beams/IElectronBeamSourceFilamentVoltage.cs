using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Filament voltage of the electron source, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSourceFilamentVoltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
