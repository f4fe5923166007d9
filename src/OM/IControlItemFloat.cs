namespace Rendario.Applications.SAL.OM
{
    using System;
    using System.Windows;
    using Rendario.Applications.SAL.SharedDataTypes;
    
    /// <summary>
    /// Floating point control item with logical limits and sensitivity. Synchronous writes return
    /// only after the command is complete.
    /// </summary>
    public interface IControlItemFloat : IIsAvailable, IWritableTargetValue<Double>, ITargetValue<Double>, IControllable, IActualValue<Double>, ILogicalLimits<Double>, ISensitivity<Double>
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
        void SetTargetValue(Double value, CallType type);
    }
}
