using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// X offset of the stage rotation center, writable within its logical limits.
    /// </summary>
    public interface IStageCenterX : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
