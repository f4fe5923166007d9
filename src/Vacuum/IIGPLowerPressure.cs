using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IIGPLowerPressure : IWritableTargetValue<Pressure>, ILogicalLimits<Pressure>
    {
    }
}
