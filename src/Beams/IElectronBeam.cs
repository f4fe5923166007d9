/*
 * Extends IBeam with the electron column's sub-controls, each exposed as its own interface object:
 * tilt correction, lens mode, scan rotation, crossover zoom, operating modes, overcurrent
 * protection state and the shutter.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface IElectronBeam : IBeam
    {
        ITiltCorrection TiltCorrection { get; }

        IElectronBeamLensModeControl LensModeControl { get; }

        IAutoScanRotation AutoScanRotation { get; }

        IElectronBeamCrossOverZoom CrossOverZoom { get; }

        IMagnificationCorrectionIsOn MagnificationCorrectionIsOn { get; }

        IBeamModeControl BeamModeControl { get; }

        IUCModeControl UCModeControl { get; }

        IMetrologyModeControl MetrologyModeControl { get; }

        IATubeOvercurrentProtectionIsActivated ATubeOvercurrentProtectionIsActivated { get; }

        IShutter Shutter { get; }
    }
}
