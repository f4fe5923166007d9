namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Rotary pump state.
    /// </summary>
    public enum VacuumRotaryPumpState
    {
        /// <summary>Pump is in unsafe error state.</summary>
        Error = 0,

        /// <summary>Pump state cannot be determined.</summary>
        Unknown = 1,

        /// <summary>Pump is stopped.</summary>
        Stopped = 2,

        /// <summary>Running, Safe state reached, normal operational state</summary>
        Running = 3,

        /// <summary>Starting, not reached operational state (Save state or normal operation state)</summary>
        Starting = 4
    }
}
