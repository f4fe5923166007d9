using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IStageCenterY : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
