using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Provides data for the change in scan resolution.
    /// </summary>
    public class ScanResolutionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The new value of the scan resolution.
        /// </summary>
        public ScanResolution NewValue { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanResolutionChangedEventArgs"/> class.
        /// </summary>
        /// <param name="newValue">The new value of the scan resolution value that changed.</param>
        public ScanResolutionChangedEventArgs(ScanResolution newValue)
        {
            // Private setter: the resolution is fixed at construction and handlers cannot change
            // it.
            this.NewValue = newValue;
        }
    }
}
