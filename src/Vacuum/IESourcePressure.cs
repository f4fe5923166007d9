using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Target pressure of the electron column source, writable within its logical limits.
    /// </summary>
    public interface IESourcePressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
