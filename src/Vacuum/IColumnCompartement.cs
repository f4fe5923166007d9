namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The vacuum compartment of the column.
    /// </summary>
    public interface IColumnCompartement : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
