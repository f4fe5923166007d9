/*
 * Stores an X/Y length offset keyed by high voltage, aperture index and spot angle. The setter
 * takes the key with offsetX and offsetY, and the getter returns both offsets as one point.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    public interface ICutEdgeCalibration : IIsAvailable
    {
        int CutEdgeCalibrationApertureOffset { get; set; }
        void SetCutEdgeCalibrationOffset(Voltage highVoltage, int apertureIndex, Angle spotAngle, Length offsetX, Length offsetY);
        Point<Length> GetCutEdgeCalibrationOffset(Voltage highVoltage, int apertureIndex, Angle spotAngle);
    }
}
