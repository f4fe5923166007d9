using System;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides information about Current BeamType changed
    /// </summary>
    public class SalSightBeamChangedEventArgs : EventArgs
    {
        /// <summary>
        /// A public field rather than a property, so it is not read-only for handlers.
        /// </summary>
        public BeamType BeamType;
    }
}
