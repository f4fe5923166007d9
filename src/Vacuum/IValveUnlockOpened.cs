using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interface to close and unlock the opened exterior vacuum valve in order for another client to take it over.
    /// This action will wait for the vacuum valve to be closed before to unlock it and can take some times.
    /// </summary>
    public interface IValveUnlockOpened : IAction, IIsAvailable
    {
        /// <summary>
        /// Interface that provide LockClient property.
        /// </summary>
        IValveLockClient ValveLockClient { get; }
    }
}
