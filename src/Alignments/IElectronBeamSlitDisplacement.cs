using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Slit displacement of the electron column, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSlitDisplacement : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
