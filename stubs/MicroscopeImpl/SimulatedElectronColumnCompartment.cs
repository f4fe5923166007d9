// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the electron column's vacuum compartment.
using Rendario.Applications.SAL.Vacuum;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The electron column's vacuum compartment.
    /// </summary>
    public class SimulatedElectronColumnCompartment : IElectronColumnCompartement
    {
        /// <summary>
        /// Gets the type: not controllable.
        /// </summary>
        public VacuumCompartmentType Type => VacuumCompartmentType.UnControllable;

        /// <summary>
        /// Gets the name: "Electron column".
        /// </summary>
        public string Name => "Electron column";

        // Members not simulated: they do nothing and return default values.
        IElectronColumnMiddleCompartement IElectronColumnCompartement.Middle { get => default; }
        IElectronColumnSourceCompartement IElectronColumnCompartement.Source { get => default; }
        IVacuumCompartmentState IVacuumCompartment.State { get => default; }
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
