namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The vacuum compartment of the electron column.
    /// </summary>
    public interface IEColumnCompartement : IVacuumCompartment, IIsAvailable
    {
    }
}
