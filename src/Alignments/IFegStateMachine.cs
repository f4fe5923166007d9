/*
 * Reports the current FegState and raises Changed carrying a FegState.
 */
using System;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IFegStateMachine : IIsAvailable
    {
        FegState State { get; }

        event EventHandler<EventArgs<FegState>> Changed;
    }
}
