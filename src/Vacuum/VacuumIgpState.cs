namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the state of an ion gauge.
    /// </summary>
    public enum VacuumIgpState
    {
        /// <summary>Error state - device error detected.</summary>
        Error = -2,

        /// <summary>Unknown state.</summary>
        Unknown = -1,

        /// <summary>IGP is disabled.</summary>
        Disabled = 0,

        /// <summary>IGP starting.</summary>
        Enabling = 1,

        /// <summary>IGP powered and value is below valid range.</summary>
        EnabledUnderflow = 2,

        /// <summary>IGP powered and valid, value may not be reliable.</summary>
        EnabledNotReliable = 3,

        /// <summary>IGP powered and value is valid.</summary>
        EnabledValid = 4,

        /// <summary>IGP powered but value is above valid range.</summary>
        EnabledOverflow = 5
    }
}
