using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IOrthogonalitySinglePointCorrection : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
