namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The source vacuum compartment of the ion column.
    /// </summary>
    public interface IIonColumnSourceCompartement : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
