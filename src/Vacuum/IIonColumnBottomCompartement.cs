namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The bottom vacuum compartment of the ion column.
    /// </summary>
    public interface IIonColumnBottomCompartement : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
