using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Coulomb voltage of the electron source, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSourceCoulombVoltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
