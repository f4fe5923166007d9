// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the beam modes of the electron column.
using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The beam modes of the electron column.
    /// </summary>
    public class SimulatedBeamModeControl : IBeamModeControl
    {
        public bool IsAvailable => true;

        /// <summary>
        /// Gets the beam modes the electron column offers.
        /// </summary>
        public IList<BeamModeDescriptor> AvailableModes { get; } = new List<BeamModeDescriptor> { BeamModeDescriptor.FromBeamMode(BeamMode.Standard), BeamModeDescriptor.FromBeamMode(BeamMode.Analytical), BeamModeDescriptor.FromBeamMode(BeamMode.Immersion) };

        // Members not simulated: they do nothing and return default values.
        string IBeamModeControl.DescriptionString { get => default; }
        IList<BeamModeDescriptor> IBeamModeControl.AllowedModes { get => default; }
        BeamModeDescriptor IBeamModeControl.CurrentMode { get => default; set { } }
        event EventHandler<AllowedModesChangedEventArgs> IBeamModeControl.AllowedModesChanged { add { } remove { } }
        event EventHandler<CurrentModeChangedEventArgs> IBeamModeControl.CurrentModeChanged { add { } remove { } }
        bool IControllable.IsControllable { get => default; }
        event EventHandler<EventArgs<bool>> IControllable.ControllableChanged { add { } remove { } }
    }
}
