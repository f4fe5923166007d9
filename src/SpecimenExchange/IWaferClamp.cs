using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Control interface for a SEM compustage wafer clamp.
    /// </summary>
    public interface IWaferClamp
    {   
        /// <summary>
        /// Gets a value indicating whether the wafer clamp is extended.
        /// </summary>
        IActualValue<bool> IsExtended { get; }

        /// <summary>
        /// Gets an action interface for Extending the wafer clamp.
        /// </summary>
        IAction Extend { get; }

        /// <summary>
        /// Gets an action interface for Retracting the wafer clamp.
        /// </summary>
        IAction Retract { get; }
    }
}
