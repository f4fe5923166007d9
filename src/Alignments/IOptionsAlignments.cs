/*
 * Exposes the cap probe alignments under the options group.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IOptionsAlignments
    {
        ICapProbeAlignments CapProbeAlignments { get; }
    }
}
