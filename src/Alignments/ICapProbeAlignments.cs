/*
 * Keeps a list of calibrations, each a tilt angle with a sensitivity, that callers add, count,
 * read and delete by integer ID. Separately, it records a trained voltage and a working distance
 * with its availability flag for each tilt angle. It can also sample a value a given number of
 * times and return the mean, sigma, max and min.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    public interface ICapProbeAlignments : IIsAvailable
    {
        void AddCalibration(Angle tiltAngle, double sensitivity);
        int CalibrationCount { get; }
        void DeleteAllCalibrations();
        void DeleteCalibration(int valueID);
        void GetCalibration(int valueID, out Angle tiltAngle, out double sensitivity);
        void GetValueWithStatistics(int nSamples, out double mean, out double sigma, out double max, out double min);
        bool IsCalibrated(Angle tiltAngle, out double sensitivity);
        bool IsTrained(Angle tiltAngle, out Voltage trainedValue, out bool isWorkingDistanceAvailable, out Length workingDistance);
        void UpdateTrainedValue(Angle tiltAngle, bool isTrained, Voltage trainedValue, bool isWorkingDistanceAvailable, Length workingDistance);
    }
}
