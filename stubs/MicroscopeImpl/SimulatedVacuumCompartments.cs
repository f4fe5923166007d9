// Simulated stand-in for the microscope, which is a device and is not rebuilt here: vacuum compartments: the chamber, the electron column and the ion column.
using Rendario.Applications.SAL.Vacuum;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Vacuum compartments: the chamber, the electron column and the ion column.
    /// </summary>
    public class SimulatedVacuumCompartments : IVacuumCompartments
    {
        /// <summary>
        /// Gets the compartments.
        /// </summary>
        public IList<IVacuumCompartment> Compartments { get; } = new List<IVacuumCompartment> { new SimulatedChamberCompartment(), new SimulatedElectronColumnCompartment(), new SimulatedIonColumnCompartment() };

        /// <summary>
        /// Gets the first compartment of the given kind, or null.
        /// </summary>
        public T GetCompartment<T>() where T : IVacuumCompartment => Compartments.OfType<T>().FirstOrDefault();
    }
}
