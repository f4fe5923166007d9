namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the generic states a compartment can take.
    /// </summary>
    public enum VacuumCompartmentState
    {
        /// <summary>Unknown state.</summary>
        Unknown = 1,

        /// <summary>Is currently being pumped.</summary>
        Pumping = 2,

        /// <summary>Is pumped.</summary>
        Pumped = 3,

        /// <summary>Is currently being vented.</summary>
        Venting = 4,

        /// <summary>Is vented.</summary>
        Vented = 5,

        /// <summary>An error related to this compartment happened.</summary>
        Error = 6,

        /// <summary>Plasma cleaning in progress.</summary>
        PlasmaCleaning = 7,

        /// <summary>This compartment is being baked.</summary>
        Baking = 8,

        /// <summary>Generic state telling us the compartment is busy and IsBusy() didn't help us know the current sub state.</summary>
        BusyUnknown = 9,

        /// <summary>Is pumped for wafer transfer.</summary>
        PumpedForWaferExchange = 10
    }
}
