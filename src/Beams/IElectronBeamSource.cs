/*
 * Extends IBeamSource with electron source read-outs, each exposed as its own interface object: C1
 * and coulomb voltages, coulomb tube current, filament voltage and current, high-voltage currents,
 * temperature and a blown-filament flag.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface IElectronBeamSource
      : Beams.IBeamSource
    {
        IElectronBeamSourceC1Voltage C1Voltage { get; }

        IElectronBeamSourceCoulombTubeCurrent CoulombTubeCurrent { get; }

        IElectronBeamSourceCoulombVoltage CoulombVoltage { get; }

        IElectronBeamSourceFilamentVoltage FilamentVoltage { get; }

        IElectronBeamSourceFilamentCurrent FilamentCurrent { get; }

        IElectronBeamSourceHvCurrent HVCurrent { get; }

        IElectronBeamSourceTotalHVCurrent TotalHVCurrent { get; }

        IElectronBeamSourceTemperature Temperature { get; }

        IElectronBeamSourceIsFilamentBlown IsFilamentBlown { get; }
    }
}
