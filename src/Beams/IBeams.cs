/*
 * Exposes each beam kind through its own typed property, lists the beam types on offer, and
 * returns a general IBeam for a given BeamType through the indexer.
 */
namespace Rendario.Applications.SAL.Beams
{
    using System.Collections.Generic;

    using Rendario.Common.Metadata;

    public interface IBeams
    {
        IIonBeam IonBeam { get; }

        IElectronBeam ElectronBeam { get; }

        IInfraredBeam InfraredBeam { get; }

        INavCamBeam NavCamBeam { get; }

        [SharedDataTypes.GetNonTargetObjectProperty]
        ICollection<BeamType> AvailableBeams { get; }

        IBeam this[BeamType beamType] { get; }
    }
}
