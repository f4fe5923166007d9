namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// State of a vacuum compartment, read-only.
    /// </summary>
    public interface IVacuumCompartmentState : IActualValue<VacuumCompartmentState>
    {
    }
}
