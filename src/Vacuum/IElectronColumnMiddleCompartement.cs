namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Marker for the kind of device or value named by this interface.
    /// </summary>
    public interface IElectronColumnMiddleCompartement : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
    }
}
