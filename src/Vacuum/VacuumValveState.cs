namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes state of generic vacuum valve.
    /// </summary>
    public enum VacuumValveState
    {
        /// <summary>Error state - device error detected.</summary>
        Error = 0,

        /// <summary>Unknown state.</summary>
        Unknown = 1,

        /// <summary>Valve is closed.</summary>
        Closed = 2,

        /// <summary>Valve is opened.</summary>
        Opened = 3,

        /// <summary>Valve is opening (moving).</summary>
        Opening = 4,

        /// <summary>Valve is closing (moving).</summary>
        Closing = 5,
    }
}
