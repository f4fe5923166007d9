namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The vacuum compartment of the chamber.
    /// </summary>
    public interface IChamberCompartment : IVacuumControllableCompartment, IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
