using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Dwell time of the scan, writable within its logical limits.
    /// </summary>
    public interface IDwellTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
