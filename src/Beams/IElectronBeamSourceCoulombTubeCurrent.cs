using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Coulomb tube current of the electron source, read-only.
    /// </summary>
    public interface IElectronBeamSourceCoulombTubeCurrent : IActualValue<Current>
    {
    }
}
