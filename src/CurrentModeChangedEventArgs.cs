using System;
using Rendario.Applications.SAL;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides event raised by <see cref="IMicroscope.RegisterCurrentModeChanged"/> 
    /// </summary>
    public class CurrentModeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the new value for current BeamMode
        /// </summary>
        public BeamModeDescriptor CurrentMode
        {
            // Public setter: a handler can overwrite the mode that later handlers receive.
            get;
            set;
        }
    }
}
