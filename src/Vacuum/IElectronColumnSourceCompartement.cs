namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The source vacuum compartment of the electron column.
    /// </summary>
    public interface IElectronColumnSourceCompartement : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
