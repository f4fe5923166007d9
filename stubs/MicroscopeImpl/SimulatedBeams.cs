// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the beams that the configuration has settings for.
using Rendario.Applications.SAL.Beams;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The beams that the configuration has settings for.
    /// </summary>
    public class SimulatedBeams : IBeams
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configuration">Its beam settings tell which beams the microscope has.</param>
        public SimulatedBeams(SALConfiguration configuration)
        {
            AvailableBeams = Enum.GetValues(typeof(BeamType)).Cast<BeamType>().Where(beamType => configuration.BeamSettingsCollection[beamType] != null).ToList();
        }

        /// <summary>
        /// Gets the beam types that have beam settings in the configuration.
        /// </summary>
        public ICollection<BeamType> AvailableBeams { get; }

        public IElectronBeam ElectronBeam { get; } = new SimulatedElectronBeam();

        public IIonBeam IonBeam { get; } = new SimulatedIonBeam();

        // Members not simulated: they do nothing and return default values.
        IInfraredBeam IBeams.InfraredBeam { get => default; }
        INavCamBeam IBeams.NavCamBeam { get => default; }
        IBeam IBeams.this[BeamType beamType] { get => default; }
    }
}
