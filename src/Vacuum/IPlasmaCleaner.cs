using System;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interface to allow individual plasma cleaner control.
    /// </summary>
    public interface IPlasmaCleaner : IIsAvailable
    {
        /// <summary>
        /// Occurs when the plasma cleaning has failed.
        /// </summary>
        event EventHandler PlasmaCleaningFailed;

        /// <summary>
        /// Allows setting the plasma cleaner mode to pump, vent, or ready
        /// </summary>
        /// <param name="mode">Indicates which mode should be set</param>
        /// <param name="cleaningTime">The cleaning time to override with</param>
        void Pump(PlasmaCleaningMode mode, int? cleaningTime);
    }
}
