namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;
    
    /// <summary>
    /// Boolean control item. SetTargetValue takes a call type that chooses synchronous or
    /// asynchronous completion; Finished marks the end of the command.
    /// </summary>
    public interface IControlItemBoolean : IIsAvailable, IWritableTargetValue<Boolean>, ITargetValue<Boolean>, IControllable, IActualValue<Boolean>
    {
        /// <summary>Event getting triggered when the abortable state changed </summary>
        event EventHandler<EventArgs<Boolean>> AbortableChanged;

        /// <summary>Event getting triggered when an error has occurred</summary>
        event EventHandler<EventArgs<Int32>> Error;

        /// <summary>Event gets triggered when the command/motion sequence has finished.</summary>
        event EventHandler Finished;

        /// <summary>Method sets a new target value to the control</summary>
        /// <param name="value">The new target value</param>
        /// <param name="type">Call type for this function, Synchronous or Asynchronous</param>
        void SetTargetValue(Boolean value, CallType type);
    }
}
