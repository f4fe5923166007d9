namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets informations specific to the loadlock compartment, and allows to activate its member devices.
    /// </summary>
    public interface ILoadLockCompartement : IVacuumControllableCompartment, IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
        /// <summary>
        /// Gets the loadlock exterior access interface.
        /// </summary>
        IExteriorAccess ExteriorAccess { get; }

        /// <summary>
        /// Gets the loadlock interior access interface.
        /// </summary>
        IInteriorAccess InteriorAccess { get; }

        /// <summary>
        /// Gets the loadlock lid lift energize interface.
        /// </summary>
        ILidLiftEnergize LidLiftEnergize { get; }

        /// <summary>
        /// Gets the loadlock lid lift release interface.
        /// </summary>
        ILidLiftRelease LidLiftRelease { get; }
    }
}
