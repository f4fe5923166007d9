using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Reference position for the ion beam shift alignment, writable within its logical limits.
    /// </summary>
    public interface IIonBeamBeamShiftAlignReference : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
