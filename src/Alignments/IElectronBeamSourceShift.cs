using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Source shift of the electron beam, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSourceShift : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
