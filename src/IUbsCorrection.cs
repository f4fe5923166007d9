/*
 * Holds the X and Y scalar, offset and phase numbers, an update period and an enable flag. The
 * correction table is written as four double arrays and read back as one DCSCorrectionTable.
 */
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.Beams;

namespace Rendario.Applications.SAL
{
    public interface IUbsCorrection : IIsAvailable
    {
        bool Enabled { get; set; }
        Time UpdatePeriod { get; set; }
        double XCorrectionScalar { get; set; }
        double YCorrectionScalar { get; set; }
        double XCorrectionOffset { get; set; }
        double YCorrectionOffset { get; set; }
        double XCorrectionPhase { get; set; }
        double YCorrectionPhase { get; set; }
        DCSCorrectionTable GetCorrectionTable();
        void SetCorrectionTable(double[] xCorrections, double[] yCorrections, double[] xCorrectionPeriods, double[] yCorrectionPeriods);
    }
}
