using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Pressure paired with the IColumnPressure reading, writable within its logical limits.
    /// </summary>
    public interface IIColumnPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
