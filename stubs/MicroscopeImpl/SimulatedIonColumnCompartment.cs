// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the ion column's vacuum compartment.
using Rendario.Applications.SAL.Vacuum;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The ion column's vacuum compartment.
    /// </summary>
    public class SimulatedIonColumnCompartment : IIonColumnCompartement
    {
        /// <summary>
        /// Gets the type: not controllable.
        /// </summary>
        public VacuumCompartmentType Type => VacuumCompartmentType.UnControllable;

        /// <summary>
        /// Gets the name: "Ion column".
        /// </summary>
        public string Name => "Ion column";

        // Members not simulated: they do nothing and return default values.
        IIonColumnSourceCompartement IIonColumnCompartement.Source { get => default; }
        IIonColumnBottomCompartement IIonColumnCompartement.Bottom { get => default; }
        IVacuumCompartmentState IVacuumCompartment.State { get => default; }
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
