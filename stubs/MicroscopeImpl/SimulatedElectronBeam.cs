// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the electron beam.
using Rendario.Applications.SAL.Beams;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The electron beam.
    /// </summary>
    public class SimulatedElectronBeam : SimulatedBeam, IElectronBeam
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedElectronBeam()
            : base(6.3e-12, 25e-12, 0.1e-9, 0.4e-9, 1.6e-9, 6.4e-9, 26e-9)
        {
        }

        /// <summary>
        /// Gets the beam mode control.
        /// </summary>
        public IBeamModeControl BeamModeControl { get; } = new SimulatedBeamModeControl();

        // Members not simulated: they do nothing and return default values.
        ITiltCorrection IElectronBeam.TiltCorrection { get => default; }
        IElectronBeamLensModeControl IElectronBeam.LensModeControl { get => default; }
        IAutoScanRotation IElectronBeam.AutoScanRotation { get => default; }
        IElectronBeamCrossOverZoom IElectronBeam.CrossOverZoom { get => default; }
        IMagnificationCorrectionIsOn IElectronBeam.MagnificationCorrectionIsOn { get => default; }
        IUCModeControl IElectronBeam.UCModeControl { get => default; }
        IMetrologyModeControl IElectronBeam.MetrologyModeControl { get => default; }
        IATubeOvercurrentProtectionIsActivated IElectronBeam.ATubeOvercurrentProtectionIsActivated { get => default; }
        IShutter IElectronBeam.Shutter { get => default; }
    }
}
