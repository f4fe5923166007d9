/*
 * Carries one message record as a serializable object with settable fields for description, Hr,
 * id, interface name, source, a textual Time, an integer TimeStamp and an entry type.
 */
using System;

namespace Rendario.Applications.SAL
{
    [Serializable]
    public class MessageEntry
    {
        /// <summary>
        /// Creates an empty entry for callers or serializers to fill through the setters.
        /// </summary>
        public MessageEntry()
        { }

        /// <summary>
        /// Each property reads or writes its field directly with no checks, so the string fields
        /// stay null and the numbers and entry type stay at their defaults until set.
        /// </summary>
        private string description;
        private int hr;
        private int id;
        private string interfaceName;
        private string source;
        private string time;
        private int timeStamp;
        private MessageEntryType entryType;

        //
        // Properties
        //

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public int Hr
        {
            get { return hr; }
            set { hr = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string InterfaceName
        {
            get { return interfaceName; }
            set { interfaceName = value; }
        }

        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        public string Time
        {
            get { return time; }
            set { time = value; }
        }

        public int TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public MessageEntryType EntryType
        {
            get { return entryType; }
            set { entryType = value; }
        }
    }
}
