using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides event raised by <see cref="IMicroscope.RegisterSightPositionChanged(SightPositionChanged)"/>.
    /// </summary>
    public class SightPositionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the current sight position.
        /// </summary>
        public SightPosition CurrentSightPosition
        {
            // Public setter, so any handler can change the position that the next handler reads.
            get;
            set;
        }
    }
}
