using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Position of the ion beam aperture, writable within its logical limits.
    /// </summary>
    public interface IIonBeamAperturePosition : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
