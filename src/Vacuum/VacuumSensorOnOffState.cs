namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the various states an On-off sensor can take.
    /// </summary>
    public enum VacuumSensorOnOffState
    {
        /// <summary>Error state - device error detected.</summary>
        Error = -2,

        /// <summary>Unknown state.</summary>
        Unknown = -1,

        /// <summary>Is off.</summary>
        Off = 0,

        /// <summary>Is on.</summary>
        On = 1,
    }
}
