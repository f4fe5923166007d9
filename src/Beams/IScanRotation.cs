using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Scan rotation of a beam, writable within its logical limits.
    /// </summary>
    public interface IScanRotation : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
