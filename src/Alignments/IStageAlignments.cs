/*
 * Reports the coarse and fine stage raw positions as read-only Position values.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IStageAlignments
    {
        Position CoarseStageRawPosition { get; }
        Position FineStageRawPosition { get; }
    }
}
