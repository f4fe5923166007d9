/*
 * Gives the crossover settings and Tof alignment objects for imaging alignment.
 */
using Rendario.Applications.SAL.Imaging;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IImagingAlignments
    {
        ICrossoverSettings CrossoverSettings { get; }
        ITofAlignment TofAlignment { get; }
    }
}
