using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides information about the change in scan area position.
    /// </summary>
    public class ScanAreaPositionChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets the new scan area position.
        /// </summary>
        public RectDouble NewValue { get; private set; }

        /// <summary>
        /// Initializes an instance of the <see cref="ScanAreaPositionChangedEventArgs"/> class.
        /// </summary>
        /// <param name="newValue">The new scan area position.</param>
        public ScanAreaPositionChangedEventArgs(RectDouble newValue)
        {
            // Private setter: the position is fixed at construction. RectDouble is stored as
            // passed.
            this.NewValue = newValue;
        }
    }
}
