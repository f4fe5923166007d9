/*
 * Maps MagCalConditions to MagCalCorrectionValues. Add stores a pair, Get looks one up, and Reload
 * and Clear act on the whole table. IsMagCalCorrectionDataAvailable returns a bool.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IMagCalCorrectionsTable
    {
        void AddMagCalCorrectionValues(MagCalConditions conditions, MagCalCorrectionValues values);
        MagCalCorrectionValues GetMagCalCorrectionValues(MagCalConditions conditions);
        bool IsMagCalCorrectionDataAvailable();
        void Reload();
        void Clear();
    }
}
