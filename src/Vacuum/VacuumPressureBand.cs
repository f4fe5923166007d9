namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the different vacuum pressure bands usable in the <see cref="VacuumRoomState"/>.
    /// </summary>
    public enum VacuumPressureBand
    {
        /// <summary>Unknown state.</summary>
        Unknown = 0,

        /// <summary>Room is in low pressure.</summary>
        Low = 1,

        /// <summary>Room is in low-medium pressure.</summary>
        LowMedium,

        /// <summary>Room is in medium-high pressure.</summary>
        MediumHigh,

        /// <summary>Room is in high pressure.</summary>
        High
    }
}
