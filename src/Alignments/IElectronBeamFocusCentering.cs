using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Focus centering of the electron beam, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamFocusCentering : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
