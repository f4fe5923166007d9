namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The possible speed modes of a rotary pump.
    /// </summary>
    public enum VacuumRotaryPumpSpeedMode
    {
        /// <summary>Normal speed mode.</summary>
        Normal,

        /// <summary>Boost speed mode. (faster than normal)</summary>
        Boost,

        /// <summary>Idle speed mode (slower than normal).</summary>
        Idle
    }
}
