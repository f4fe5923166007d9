// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the detectors of each beam.
using Rendario.Applications.SAL.Imaging;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The detectors of each beam.
    /// </summary>
    public class SimulatedDetectorManager : IDetectorManager
    {
        /// <summary>
        /// The detectors each beam can image with; the ETD serves both beams.
        /// </summary>
        public IList<Detector> AvailableDetectors(BeamType beam)
        {
            switch (beam)
            {
                case BeamType.Electron:
                    return new List<Detector> { new DetectorETD(), new DetectorTLD(), new DetectorCBS() };
                case BeamType.Ion:
                    return new List<Detector> { new DetectorETD(), new DetectorICE() };
                default:
                    return new List<Detector> { new DetectorBaslerCamera() };
            }
        }

        // Members not simulated: they do nothing and return default values.
        void IDetectorManager.AttachDetector(BeamType beam, DetectorType detectorType) { }
        void IDetectorManager.AttachDetector(BeamType beam, DetectorType detectorType, int quadIndex) { }
        void IDetectorManager.SetDetector(BeamType beam, Detector detector) { }
        void IDetectorManager.SetDetector(BeamType beam, Detector detector, int quadIndex) { }
        void IDetectorManager.SetDetectorWithoutSpecificProperties(BeamType beam, Detector detector, int quadIndex) { }
        Detector IDetectorManager.GetDetector(BeamType beam, DetectorType detectorType) => default;
        Detector IDetectorManager.GetDetector(BeamType beam, DetectorType detectorType, int quadIndex) => default;
        Detector IDetectorManager.GetAttachedDetector(BeamType beam) => default;
        Detector IDetectorManager.GetAttachedDetector(BeamType beam, int quadIndex) => default;
        bool IDetectorManager.TryGetGainOffsetLimits(Detector detector, out double minGain, out double maxGain, out double minOffset, out double maxOffset) { minGain = default; maxGain = default; minOffset = default; maxOffset = default; return default; }
        bool IDetectorManager.TryGetGainOffset(Detector detector, Percent contrast, Percent brightness, out double gain, out double offset) { gain = default; offset = default; return default; }
        bool IDetectorManager.TryGetContrastBrightness(Detector detector, double gain, double offset, out Percent contrast, out Percent brightness) { contrast = default; brightness = default; return default; }
        bool IDetectorManager.TryGetPathologicalRecoveryTable(Detector detector, double spot, Voltage voltage, out Percent contrast, out Percent brightness) { contrast = default; brightness = default; return default; }
        IList<DetectorType> IDetectorManager.AvailableDetectorTypes(BeamType beam) => default;
        IList<DetectorMode> IDetectorManager.AvailableDetectorModes(BeamType beam, DetectorType detectorType) => default;
        IList<DetectorMode> IDetectorManager.AvailableDetectorModes(BeamType beam, DetectorType detectorType, int quadIndex) => default;
        Detector IDetectorManager.GetDetectorPresets(BeamType beamType, DetectorType detectorType, DetectorMode detectorMode, RenderingMode renderingMode) => default;
        Detector IDetectorManager.GetDetectorPresets(BeamType beamType, DetectorType detectorType, DetectorMode detectorMode, RenderingMode renderingMode, ElectronBeamLensMode lensMode) => default;
        void IDetectorManager.SetDetectorPresets(Detector detector, BeamType beamType, RenderingMode renderingMode) { }
        void IDetectorManager.SetDetectorPresets(Detector detector, BeamType beamType, RenderingMode renderingMode, ElectronBeamLensMode lensMode) { }
        bool IDetectorManager.IsConfigured(BeamType imagingSource) => default;
        Limits<double> IDetectorManager.GetGainLogicalLimits(Detector detector) => default;
        Limits<double> IDetectorManager.GetOffsetLogicalLimits(Detector detector) => default;
    }
}
