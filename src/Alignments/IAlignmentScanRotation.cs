using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Scan rotation of the electron column alignment, writable within its logical limits.
    /// </summary>
    public interface IAlignmentScanRotation : IWritableTargetValue<Angle>, ILogicalLimits<Angle>
    {
    }
}
