using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets control on a compartment access valve.
    /// </summary>
    public interface IWCPVacuumCompartmentAcess : IIsAvailable
    {
        /// <summary>
        /// Gets <see cref="IValveClose"/> interface.
        /// </summary>
        IValveClose Close { get; }

        /// <summary>
        /// Gets <see cref="IValveOpen"/> interface.
        /// </summary>
        IValveOpen Open{ get; }

        /// <summary>
        /// Gets <see cref="IWCPValveLockOpen"/> interface.
        /// </summary>
        IWCPValveLockOpen LockOpen { get; }

        /// <summary>
        /// Gets <see cref="IWCPValveUnlockOpened"/> interface.
        /// </summary>
        IWCPValveUnlockOpened UnlockOpened { get; }

        /// <summary>
        /// Gets <see cref="IValveLockClientID"/> interface with property LockClientID to configure the client ID that will be used by the action LockOpen.
        /// </summary>
        IValveLockClientID ValveNewLockClientID { get; }

        /// <summary>
        /// Gets <see cref="IValveLockClientID"/> interface with property LockClientID that correspond to the current LockOpen client ID.
        /// </summary>
        IValveLockClientID ValveCurrentLockClientID { get; }
    }
}
