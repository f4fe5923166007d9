using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Offset position of the ion beam aperture, writable within its logical limits.
    /// </summary>
    public interface IIonBeamApertureOffsetPosition : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
