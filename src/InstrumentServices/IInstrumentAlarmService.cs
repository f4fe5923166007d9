namespace Rendario.Applications.SAL.InstrumentServices
{
    using Rendario.Applications.SAL;
    using Rendario.Applications.SAL.SharedDataTypes;
    using System.Collections.Generic;

    /// <summary>
    /// Instrument Alarm service interface
    /// </summary>
    public interface IInstrumentAlarmService
    {
        /// <summary>
        /// The event handler triggered when a new message is added
        /// </summary>
        event System.EventHandler<EventArgs<MessageEntry>> AlarmAdded;

        /// <summary>
        /// The event handler triggered when an existing message is removed
        /// </summary>
        event System.EventHandler<EventArgs<int>> AlarmRemoved;

        /// <summary>
        /// The event handler triggered when the alarm list is cleared.
        /// </summary>
        event System.EventHandler<System.EventArgs> Cleared;

        /// <summary>
        /// Access the clear alarm list functionality on the Instrument Server.
        /// </summary>
        void Clear();

        /// <summary>
        /// Get the collection of the message entries on the Instrument server at the time of this request.
        /// </summary>
        [GetNonTargetObjectProperty]
        IList<MessageEntry> MessageEntries { get; }
    }
}
