using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets control on a compartment access valve.
    /// </summary>
    public interface IVacuumCompartmentAcess : IIsAvailable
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
        /// Gets <see cref="IValveLockOpen"/> interface.
        /// </summary>
        IValveLockOpen LockOpen { get; }

        /// <summary>
        /// Gets <see cref="IValveUnlockOpened"/> interface.
        /// </summary>
        IValveUnlockOpened UnlockOpened { get; }
    }
}
