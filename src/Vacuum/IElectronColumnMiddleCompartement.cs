namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The middle vacuum compartment of the electron column.
    /// </summary>
    public interface IElectronColumnMiddleCompartement : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
