namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IVacuumCompartmentState : IActualValue<VacuumCompartmentState>
    {
    }
}
