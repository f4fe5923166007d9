namespace Rendario.Applications.SAL.OM
{
    using System;
    using SharedDataTypes;

    /// <summary> Interface for a generic SAL or named execution action </summary>
    public interface ISalAction : IAction, IIsAvailable
    {
        /// <summary> The event handler triggered when the action is no longer paused or resuming </summary>
        event EventHandler<EventArgs<Boolean>> StartableChanged;

        /// <summary> The event handler triggered when the action is no longer locked or unlocking </summary>
        event EventHandler<EventArgs<Boolean>> CancellableChanged;

        /// <summary>
        /// Event getting triggered when the abortable state changed
        /// </summary>
        event EventHandler<EventArgs<Boolean>> AbortableChanged;

        /// <summary>
        /// Event getting triggered when the remaining time amount changed
        /// </summary>
        event EventHandler<EventArgs<Double>> TimeoutChanged;

        /// <summary>Event getting triggered when the progress ratio changed</summary>
        event EventHandler<EventArgs<Int32>> ProgressChanged;

        /// <summary>Event gets triggered when the action is finished.</summary>
        new event EventHandler Finished;

        /// <summary>Event getting triggered when an error has occurred</summary>
        event EventHandler<EventArgs<Int32>> Error;

        /// <summary>Event gets triggered when the action has been cancelled.</summary>
        event EventHandler Cancelled;

        /// <summary>Event gets triggered when the action has been aborted.</summary>
        event EventHandler Aborted;
        
        /// <summary>The event handler triggered when the action is no longer synchronising or synchronised</summary>
        event EventHandler<EventArgs<Boolean>> SynchronizedChanged;

        /// <summary>Starts the current action.</summary>
        /// <param name="callType">Determines if this is a synchronous or asynchronous action call</param>
        new void Start(CallType callType);

        /// <summary>Abort the current action.</summary>
        void Abort();

        /// <summary>Cancels the current action.</summary>
        void Cancel();

        /// <summary>Determines if the current action can be started.</summary>
        Boolean IsStartable();

        /// <summary>Determines if the current action can be cancelled.</summary>
        Boolean IsCancellable();

        /// <summary>Determines if the current action can be aborted.</summary>
        Boolean IsAbortable();

        /// <summary>Returns the state of the current action.</summary>
        ActionState State();
    }
}
