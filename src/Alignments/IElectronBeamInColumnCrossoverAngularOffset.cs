using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Angular offset of the electron beam's in-column crossover, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamInColumnCrossoverAngularOffset : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
