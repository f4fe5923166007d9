/*
 * One flip holder. It has a settable state, flip-horizontal and flip-vertical movements, and an
 * event when the state changes.
 */
using System;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IQuickFlipHolder : IIsAvailable
    {
        event EventHandler<EventArgs<QuckFlipHolderState>> StateChanged;

        IQuickFlipMovement FlipHorizontal { get; }
        IQuickFlipMovement FlipVertical { get; }

        QuckFlipHolderState State { get; set; }
    }
}
