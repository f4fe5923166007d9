/*
 * Reads the current sight position, moves the stage to one, and raises an event when it changes.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface ISightPositioning : IIsAvailable
    {
        SightPosition GetCurrentSightPosition();
        void MoveStageToSightPosition(SightPosition sightPosition);

        event EventHandler<SightPositionChangedEventArgs> CurrentSightPositionChanged;
    }
}
