/*
 * Pairs a read with a restore: the DetectorSettings value from GetCurrentDetectorSettings can
 * later be passed back to RestoreDetectorSettings.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface IDetector
    {
        DetectorSettings GetCurrentDetectorSettings();

        void RestoreDetectorSettings(DetectorSettings settings);
    }
}
