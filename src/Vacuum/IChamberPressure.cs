using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Target pressure of the chamber, writable within its logical limits.
    /// </summary>
    public interface IChamberPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
