namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the different vacuum room pressure validities.
    /// </summary>
    public enum VacuumRoomPressureValidity
    {
        /// <summary>Unknown event.</summary>
        Unknown = -1,

        /// <summary>Pressure is not reliable.</summary>
        NotReliable = 0,

        /// <summary>Pressure is valid.</summary>
        Valid = 1,

        /// <summary>Pressure is estimated.</summary>
        Estimated = 2,
    }
}
