using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Y offset of the cap probe, writable within its logical limits.
    /// </summary>
    public interface ICapProbeCapProbeOffsetY : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
