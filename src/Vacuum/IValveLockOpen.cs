using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Interface to LockOpen the exterior vacuum valve. This action will Unlock and Open the valve in the same time.
    /// </summary>
    public interface IValveLockOpen : IAction, IIsAvailable
    {
        /// <summary>
        /// Interface that provide LockClient property.
        /// </summary>
        IValveLockClient ValveLockClient { get; }
    }
}
