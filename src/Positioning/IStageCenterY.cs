using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Y offset of the stage rotation center, writable within its logical limits.
    /// </summary>
    public interface IStageCenterY : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
