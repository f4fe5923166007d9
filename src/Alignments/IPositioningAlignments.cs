/*
 * Exposes the stage raw positions and one IHomeOffset for each of the axes R, T, X, Y and Z, typed
 * from the Positioning namespace.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IPositioningAlignments
    {
        IStageAlignments StageAlignments { get; }
        Positioning.IHomeOffset HomeOffsetR { get; }
        Positioning.IHomeOffset HomeOffsetT { get; }
        Positioning.IHomeOffset HomeOffsetX { get; }
        Positioning.IHomeOffset HomeOffsetY { get; }
        Positioning.IHomeOffset HomeOffsetZ { get; }
    }
}
