/*
 * A settable QuckFlipHolderState with an event carrying the new state.
 */
using System.Xml.Serialization;
using Rendario.Common.Quantities;
using Rendario.Common;
using System;

namespace Rendario.Applications.SAL
{
    public interface IQuickFlipState
    {
        event EventHandler<EventArgs<QuckFlipHolderState>> StateChanged;

        QuckFlipHolderState State { get; set; }
    }
}
