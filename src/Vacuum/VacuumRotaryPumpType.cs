namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// The different types a rotary pump can be.
    /// </summary>
    public enum VacuumRotaryPumpType
    {
        /// <summary>Pump type is not determined.</summary>
        Unknown = 0,

        /// <summary>The pump has only one speed and has no dimming mode.</summary>
        Simple = 1,

        /// <summary>The pump have more than One speed, and can be set to Low, Normal or High power modes.</summary>
        Multimode = 2
    }
}
