using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Target pressure paired with the EColumPressure2 reading, writable within its logical limits.
    /// </summary>
    public interface IEColumPressure2 : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
