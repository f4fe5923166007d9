using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Electron beam stigmator's automatic rotation offset, writable within its logical limits.
    /// </summary>
    public interface IAutoRotationOffset : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
