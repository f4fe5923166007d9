/*
 * Switches continuous pumping on or off, reports IsActive, and raises StateChanged with a bool.
 */
using System;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IContinuousPumping : IIsAvailable
    {
        event EventHandler<EventArgs<bool>> StateChanged;

        void Enable();
        void Disable();
        bool IsActive { get; }
    }
}
