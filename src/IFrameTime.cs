using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Frame time of a beam's scan, writable within its logical limits.
    /// </summary>
    public interface IFrameTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
