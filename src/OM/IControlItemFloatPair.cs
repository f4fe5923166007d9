namespace Rendario.Applications.SAL.OM
{
    using Rendario.Applications.SAL.SharedDataTypes;
    using System;
    using System.Windows;
    
    /// <summary>
    /// Control item that holds a pair of values as a Point. SetTargetValue takes the two parts
    /// separately, for example 1.5 and 2.0 for the Point (1.5, 2.0).
    /// </summary>
    public interface IControlItemFloatPair : IIsAvailable, IWritableTargetValue<Point>, ITargetValue<Point>, IControllable, IActualValue<Point>, ILogicalLimits<Point>, ISensitivity<Point>
    {
        /// <summary>Event getting triggered when the abortable state changed </summary>
        event EventHandler<EventArgs<Boolean>> AbortableChanged;

        /// <summary>Event getting triggered when an error has occurred</summary>
        event EventHandler<EventArgs<Int32>> Error;

        /// <summary>Event gets triggered when the command/motion sequence has finished.</summary>
        event EventHandler Finished;

        /// <summary>Method sets a new target value to the control</summary>
        /// <param name="firstValue">The first part of the new target value</param>
        /// <param name="secondValue">The second part of the new target value</param>
        /// <param name="type">Call type for this function. There are 2 different types of calls, Synchronous and Asynchronous</param>
        /// <remarks>If the control supports a Synchronous call the method will wait until the command actually been complete before returning to 
        /// the caller</remarks>
        void SetTargetValue(Double firstValue, Double secondValue, CallType type);
    }
}
