using System.Collections.Generic;
using Rendario.Applications.SAL;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides event raised by <see cref="IMicroscope.RegisterAllowedModesChanged"/>
    /// </summary>
    public class AllowedModesChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets the new allowed modes
        /// </summary>
        public IList<BeamModeDescriptor> AllowedModes
        {
            // Set by whoever raises the event; the setter is public, so a handler can replace the
            // list other handlers see.
            get;
            set;
        }
    }
}
