namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The possible turbo pump features.
    /// </summary>
    public enum VacuumTurboFeatures
    {
        /// <summary>Turbo pump speed is ready (percentage).</summary>
        SpeedReady = 1,

        /// <summary>Turbo pump fan (on or off).</summary>
        Fan,

        /// <summary>Turbo pump standby mode (on or off).</summary>
        StandByMode,

        /// <summary>Turbo pump error signal.</summary>
        ErrorSignal
    }
}
