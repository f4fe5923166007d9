namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets informations specific to the loadlock compartment, and allows to activate its member devices.
    /// </summary>
    public interface IWCPLoadLockCompartement : IVacuumControllableCompartment, IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
        /// <summary>
        /// Gets the loadlock exterior access interface.
        /// </summary>
        IWCPExteriorAccess ExteriorAccess { get; }

        /// <summary>
        /// Gets the loadlock interior access interface.
        /// </summary>
        IWCPInteriorAccess InteriorAccess { get; }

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
