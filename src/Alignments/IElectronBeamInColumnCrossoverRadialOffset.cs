using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Radial offset of the electron beam's in-column crossover, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamInColumnCrossoverRadialOffset : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
