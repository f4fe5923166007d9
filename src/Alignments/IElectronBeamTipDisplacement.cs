using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Tip displacement of the electron column, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamTipDisplacement : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
