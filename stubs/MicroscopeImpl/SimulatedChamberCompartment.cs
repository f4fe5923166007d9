// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the chamber's vacuum compartment.
using Rendario.Applications.SAL.Vacuum;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The chamber's vacuum compartment.
    /// </summary>
    public class SimulatedChamberCompartment : IChamberCompartment
    {
        /// <summary>
        /// Gets the type: chamber.
        /// </summary>
        public VacuumCompartmentType Type => VacuumCompartmentType.Chamber;

        /// <summary>
        /// Gets the name: "Chamber".
        /// </summary>
        public string Name => "Chamber";

        // Members not simulated: they do nothing and return default values.
        IVacuumCompartmentState IVacuumCompartment.State { get => default; }
        IVacuumCompartmentPressure IVacuumCompartmentWithPressure.Pressure { get => default; }
        IPump IVacuumControllableCompartment.Pump { get => default; }
        IVent IVacuumControllableCompartment.Vent { get => default; }
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
