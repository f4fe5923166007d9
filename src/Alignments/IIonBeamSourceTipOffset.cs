using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Offset of the ion source tip, writable within its logical limits.
    /// </summary>
    public interface IIonBeamSourceTipOffset : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
