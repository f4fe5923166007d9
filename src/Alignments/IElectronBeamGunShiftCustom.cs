using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Custom gun shift of the electron column, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamGunShiftCustom : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
