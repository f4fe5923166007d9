using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface ITiltCorrectionCrossSectionTilt : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
