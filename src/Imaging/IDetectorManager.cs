namespace Rendario.Applications.SAL.Imaging
{
    using System.Collections.Generic;

    using Rendario.Common.Metadata;
    using Rendario.Common.Quantities;

    /// <summary>
    /// Use this interface to work with detectors to acquire images and check detector properties.
    /// </summary>
    public interface IDetectorManager
    {
        /// <summary>
        /// Overloads without quadIndex act on the beam as a whole; overloads with quadIndex target
        /// one quad.
        /// </summary>
        void AttachDetector(BeamType beam, DetectorType detectorType);

        void AttachDetector(BeamType beam, DetectorType detectorType, int quadIndex);

        void SetDetector(BeamType beam, Detector detector);

        void SetDetector(BeamType beam, Detector detector, int quadIndex);

        /// <summary>
        /// Like SetDetector with a quad, but as the name says without the detector-specific
        /// properties.
        /// </summary>
        void SetDetectorWithoutSpecificProperties(BeamType beam, Detector detector, int quadIndex);

        Detector GetDetector(BeamType beam, DetectorType detectorType);

        Detector GetDetector(BeamType beam, DetectorType detectorType, int quadIndex);

        Detector GetAttachedDetector(BeamType beam);

        Detector GetAttachedDetector(BeamType beam, int quadIndex);

        /// <summary>
        /// Looks in the detector data for the limits of the detector's gain, offset, contrast, and brightness.
        /// </summary>
        /// <param name="detector">Which detector.</param>
        /// <param name="minGain">Set to the minimum gain value.</param>
        /// <param name="maxGain">Set to the maximum gain value.</param>
        /// <param name="minOffset">Set to the minimum offset value.</param>
        /// <param name="maxOffset">Set to the maximum offset value.</param>
        /// <returns>Returns true if retrieved from data, false if they could not be retrieved and were loaded with 0.</returns>
        bool TryGetGainOffsetLimits(Detector detector, out double minGain, out double maxGain, out double minOffset, out double maxOffset);

        /// <summary>
        /// Looks in the detector data for a gain and offset linked to a contrast and brightness.
        /// </summary>
        /// <param name="detector">Which detector.</param>
        /// <param name="contrast">The contrast value.</param>
        /// <param name="brightness">The brightness value.</param>
        /// <param name="gain">The associated gain value, set to 0 if unspecified.</param>
        /// <param name="offset">The associated offset value, set to 0 if unspecified.</param>
        /// <returns>Returns true if read from data, false if the values not present in the data and are set to 0.</returns>
        bool TryGetGainOffset(Detector detector, Percent contrast, Percent brightness, out double gain, out double offset);

        /// <summary>
        /// Looks in the detector data for a contrast and brightness associated with a gain and offset.
        /// </summary>
        /// <param name="detector">Which detector.</param>
        /// <param name="gain">The gain value.</param>
        /// <param name="offset">The offset value.</param>
        /// <param name="contrast">The associated contrast value, set to 0 if unspecified.</param>
        /// <param name="brightness">The associated brightness value, set to 0 if unspecified.</param>
        /// <returns>Returns true if read from data, false if the values not present in the data and are set to 0.</returns>
        bool TryGetContrastBrightness(Detector detector, double gain, double offset, out Percent contrast, out Percent brightness);

        /// <summary>
        /// Looks in the detector data for a contrast and brightness recommended for a given spot size and voltage (from the
        /// Pathological Conditions Recovery table).
        /// </summary>
        /// <param name="detector">Which detector.</param>
        /// <param name="spot">Spot size.</param>
        /// <param name="voltage">Acceleration voltage.</param>
        /// <param name="contrast">The recommended contrast for the provided spot size and voltage.</param>
        /// <param name="brightness">The recommended brightness for the provided spot size and voltage.</param>
        /// <returns>Returns true if read from data, false otherwise.</returns>
        bool TryGetPathologicalRecoveryTable(Detector detector, double spot, Voltage voltage, out Percent contrast, out Percent brightness);

        /// <summary>
        /// Detector objects for the beam; AvailableDetectorTypes returns only their types.
        /// </summary>
        IList<Detector> AvailableDetectors(BeamType beam);

        IList<DetectorType> AvailableDetectorTypes(BeamType beam);

        IList<DetectorMode> AvailableDetectorModes(BeamType beam, DetectorType detectorType);

        IList<DetectorMode> AvailableDetectorModes(BeamType beam, DetectorType detectorType, int quadIndex);

        /// <summary>
        /// Overloads with a lens mode also key presets by ElectronBeamLensMode.
        /// </summary>
        Detector GetDetectorPresets(BeamType beamType, DetectorType detectorType, DetectorMode detectorMode, RenderingMode renderingMode);

        Detector GetDetectorPresets(BeamType beamType, DetectorType detectorType, DetectorMode detectorMode, RenderingMode renderingMode, ElectronBeamLensMode lensMode);

        void SetDetectorPresets(Detector detector, BeamType beamType, RenderingMode renderingMode);

        void SetDetectorPresets(Detector detector, BeamType beamType, RenderingMode renderingMode, ElectronBeamLensMode lensMode);

        /// <summary>
        /// Takes a BeamType, named imagingSource here.
        /// </summary>
        bool IsConfigured(BeamType imagingSource);

        /// <summary>
        /// Logical limits, returned as Limits; TryGetGainOffsetLimits instead reads them from
        /// detector data and gives 0 on failure.
        /// </summary>
        Limits<double> GetGainLogicalLimits(Detector detector);

        Limits<double> GetOffsetLogicalLimits(Detector detector);
    }
}
