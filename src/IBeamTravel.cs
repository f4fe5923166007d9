/*
 * Reports which beam the stage is under, moves it under a chosen beam, and raises an event when
 * that changes.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IBeamTravel : IIsAvailable
    {
        Common.Metadata.BeamType StageIsUnderWhichBeam();

        void MoveStageToUnderBeam(Common.Metadata.BeamType beam);

        event System.EventHandler<SalSightBeamChangedEventArgs> SightBeamChanged;
    }
}
