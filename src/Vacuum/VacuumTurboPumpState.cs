namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the various states a turboPump can take.
    /// </summary>
    public enum VacuumTurboPumpState
    {
        /// <summary>Error state - device error detected.</summary>
        Error = -2,

        /// <summary>Unknown status.</summary>
        Unknown = -1,

        /// <summary>TurboPump is off.</summary>
        Off = 0,

        /// <summary>TurboPump is on.</summary>
        On = 1,
    }
}
