using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Alignment angle correction of the ion beam magnification calibration, writable within its logical limits.
    /// </summary>
    public interface IAlignAngleCorrIon : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
