namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the different possible states for a vacuum room processing.
    /// </summary>
    public enum VacuumRoomProcessingState
    {
        /// <summary>Unknown event.</summary>
        Unknown = -1,

        /// <summary>Processing is stable.</summary>
        Stable = 0,

        /// <summary>Processing is busy.</summary>
        Busy = 1,
    }
}
