using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Measured pressure of a chamber, column, IGP, source or load lock gauge, read-only.
    /// </summary>
    public interface IPressure : IActualValue<Pressure>
    {
    }
}
