namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the various states a vacuum pressure gauge can take.
    /// </summary>
    public enum VacuumGaugeState
    {
        /// <summary>Error state - device error detected.</summary>
        Error = -2,

        /// <summary>Unknown state.</summary>
        Unknown = -1,

        /// <summary>Gauge is disconnected.</summary>
        Disconnected = 0,

        /// <summary>Gauge is connected but is disabled.</summary>
        ConnectedDisabled = 1,

        /// <summary>Gauge is connected and is enabling.</summary>
        ConnectedEnabling = 2,

        /// <summary>Gauge is connected, enabled but value is below valid range.</summary>
        ConnectedEnabledUnderflow = 3,

        /// <summary>Gauge is connected, enabled and value is valid.</summary>
        ConnectedEnabledValid = 4,

        /// <summary>Gauge is connected, enabled but value is above valid range.</summary>
        ConnectedEnabledOverflow = 5
    }
}
