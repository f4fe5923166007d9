// Simulated stand-in for the microscope, which is a device and is not rebuilt here: vacuum: three compartments, and a service view of a gauge, a pump and a valve.
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// Vacuum: three compartments, and a service view of a gauge, a pump and a valve. This object is also
    /// the service view.
    /// </summary>
    public class SimulatedVacuum : IVacuum, IServiceView
    {
        /// <summary>
        /// Gets the compartments.
        /// </summary>
        public IVacuumCompartments Compartments { get; } = new SimulatedVacuumCompartments();

        /// <summary>
        /// Gets the service view: this object.
        /// </summary>
        public IServiceView ServiceView => this;

        /// <summary>
        /// Gets the elements of the service view: a gauge, a pump and a valve.
        /// </summary>
        public IList<IServiceViewElement> Scheme { get; } = new List<IServiceViewElement> { new SimulatedVacuumGauge(), new SimulatedVacuumPump(), new SimulatedVacuumValve() };

        // Members not simulated: they do nothing and return default values.
        IChamber IVacuum.Chamber { get => default; }
        IVacuumPressure IVacuum.VacuumPressure { get => default; }
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
