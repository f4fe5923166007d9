using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Shift of the beam, writable within its logical limits.
    /// </summary>
    public interface IBeamShift : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
