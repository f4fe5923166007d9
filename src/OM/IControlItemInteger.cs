namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;
    
    /// <summary>
    /// Integer control item with logical limits. Synchronous writes wait for the command to
    /// complete when the control supports it.
    /// </summary>
    public interface IControlItemInteger : IIsAvailable, IWritableTargetValue<Int32>, ITargetValue<Int32>, IControllable, IActualValue<Int32>, ILogicalLimits<Int32>
    {
        /// <summary>Event getting triggered when the abortable state changed </summary>
        event EventHandler<EventArgs<Boolean>> AbortableChanged;

        /// <summary>Event getting triggered when an error has occurred</summary>
        event EventHandler<EventArgs<Int32>> Error;

        /// <summary>Event gets triggered when the command/motion sequence has finished.</summary>
        event EventHandler Finished;

        /// <summary>Method sets a new target value to the control</summary>
        /// <param name="value">The new target value</param>
        /// <param name="type">Call type for this function. There are 2 different types of calls, Synchronous and Asynchronous</param>
        /// <remarks>If the control supports a Synchronous call the method will wait until the command actually been complete before returning to 
        /// the caller</remarks>
        void SetTargetValue(Int32 value, CallType type);
    }
}
