using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Single-point orthogonality correction, writable within its logical limits.
    /// </summary>
    public interface IOrthogonalitySinglePointCorrection : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
