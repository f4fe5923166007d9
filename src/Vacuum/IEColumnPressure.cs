using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Electron column pressure parameter, writable within its logical limits.
    /// </summary>
    public interface IEColumnPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
