using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Single-point scan rotation correction, writable within its logical limits.
    /// </summary>
    public interface IScanRotationSinglePointCorrection : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
