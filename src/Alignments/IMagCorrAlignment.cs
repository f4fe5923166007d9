/*
 * Holds four IMagCorr values, FX, FY, LX and LY, plus separate objects for adding a record and for
 * saving.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IMagCorrAlignment : IIsAvailable
    {
        IMagCorr MagCorrFX { get; }
        IMagCorr MagCorrFY { get; }
        IMagCorr MagCorrLX { get; }
        IMagCorr MagCorrLY { get; }
        IMagCorrAddRecord MagCorrAddRecord { get; }
        IMagCorrSave MagCorrSave { get; }
    }
}
