using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Custom spot shift correction of the electron column, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamCorrSpotShiftCustom : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
