using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Pressure of a vacuum compartment, read-only.
    /// </summary>
    public interface IVacuumCompartmentPressure : IActualValue<Pressure>
    {
    }
}
