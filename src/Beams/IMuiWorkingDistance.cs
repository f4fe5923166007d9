using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// MUI working distance of the beam, writable within its logical limits.
    /// </summary>
    public interface IMuiWorkingDistance : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
