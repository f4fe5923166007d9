/*
 * Reads and writes deflection correction and stigmator calibration numbers. Saving is a separate
 * call, SaveMagCalibrationAlignments.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IMagnificationCalibrationAlignment
    {
        double DeflectionCorrectionLineX { get; set; }
        double DeflectionCorrectionLineY { get; set; }
        double DeflectionCorrectionFrameX { get; set; }
        double DeflectionCorrectionFrameY { get; set; }

        void SaveMagCalibrationAlignments();

        double StigmatorCalXInn { get; set; }
        double StigmatorCalXOut { get; set; }
        double StigmatorCalYInn { get; set; }
        double StigmatorCalYOut { get; set; }

        /// <summary>
        /// These two are nullable, unlike the other values, so the getter can return null and the
        /// setter can accept it.
        /// </summary>
        double? LensCurrent { get; set; }
        double? Focus { get; set; }
    }
}
