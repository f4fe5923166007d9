namespace Rendario.Applications.SAL.InstrumentServices
{
    using System;

    /// <summary>Interface describing the system status information</summary>
    public interface ISystemStatus
    {
        /// <summary>
        /// Event handler triggers when the understage alarm/error is cleared
        /// </summary>
        event EventHandler<EventArgs<bool>> PlatformAlarmErrorPresentChanged;

        /// <summary>
        /// Is the understage alarm/error present - True if error present
        /// </summary>
        bool PlatformAlarmErrorPresent { get; }

        /// <summary>
        /// The list of the available DetectorTypes that are configured in the installed instrument
        /// </summary>
        DetectorType[] AvailableDetectorTypes { get; }
    }
}
