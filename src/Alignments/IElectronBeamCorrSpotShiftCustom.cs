using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IElectronBeamCorrSpotShiftCustom : IWritableTargetValue<Point<Length>>, ILogicalLimits<Point<Length>>
    {
    }
}
