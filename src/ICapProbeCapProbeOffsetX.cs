using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// X offset of the cap probe, writable within its logical limits.
    /// </summary>
    public interface ICapProbeCapProbeOffsetX : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
