using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Position of the electron beam aperture, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamAperturePosition : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
