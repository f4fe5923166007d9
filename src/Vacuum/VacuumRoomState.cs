namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the different possible states for a vacuum room.
    /// </summary>
    public enum VacuumRoomState
    {
        /// <summary>Unknown state.</summary>
        Unknown = -1,

        /// <summary>Room is pumped.</summary>
        Pumped = 0,

        /// <summary>Room is being pumped.</summary>
        Pumping = 1,

        /// <summary>Room is vented.</summary>
        Vented = 2,

        /// <summary>Room is being vented.</summary>
        Venting = 3,

        /// <summary>Room is in low pressure band.</summary>
        PressurelevelLow = 4,

        /// <summary>Room is in low-medium pressure band.</summary>
        PressurelevelLowMedium = 5,

        /// <summary>Room is in medium-high pressure band.</summary>
        PressurelevelMediumHigh = 6,

        /// <summary>Room is in high pressure band.</summary>
        PressurelevelHigh = 7,
    }
}
