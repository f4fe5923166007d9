using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IESourcePressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
