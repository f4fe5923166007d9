/*
 * Entry point that hands out the IAlignments root.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IMicroscopeAlignments
    {
        IAlignments Alignments { get; }
    }
}
