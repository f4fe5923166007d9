using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IPressure : IActualValue<Pressure>
    {
    }
}
