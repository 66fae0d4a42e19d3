/*
 * Holds one log record: message, category, severity, an optional property dictionary, and the id,
 * name and UTC time of the thread that built it. Both constructors capture the thread and the time
 * when the entry is created, not when it is written. Entries handed to a background writer
 * therefore still show the thread they came from.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Diagnostics.Interfaces
{
    [ComVisible(false)]
    public class LogEntry
    {
        private string m_message = string.Empty;
        private string m_category = string.Empty;
        /// <summary>
        /// Entries built with the parameterless constructor keep Information severity and an empty
        /// message and category unless these are set later.
        /// </summary>
        private TraceEventType m_severity = TraceEventType.Information;
        private IDictionary<string, object> m_extendedProperties;
        private string m_threadId;
        private string m_threadName;
        private DateTime m_timeStamp;

        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public string Category
        {
            get { return m_category; }
            set { m_category = value; }
        }

        public TraceEventType Severity
        {
            get { return m_severity; }
            set { m_severity = value; }
        }

        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "should be changeable")]
        public IDictionary<string, object> ExtendedProperties
        {
            get
            {
                // A null dictionary, whether never set or set to null, is replaced by a new empty
                // one on read, so readers never get null.
                if (m_extendedProperties == null)
                {
                    m_extendedProperties = new Dictionary<string, object>();
                }

                return m_extendedProperties;
            }
            set
            {
                m_extendedProperties = value;
            }
        }

        public string ThreadName
        {
            get { return m_threadName; }
            set { m_threadName = value; }
        }

        public string ThreadId
        {
            get { return m_threadId; }
            set { m_threadId = value; }
        }

        public DateTime TimeStamp
        {
            get { return m_timeStamp; }
            set { m_timeStamp = value; }
        }

        public LogEntry()
        {
            ThreadId = Thread.CurrentThread.ManagedThreadId.ToString(CultureInfo.InvariantCulture);
            // Thread.Name is null for a thread that was never named, so ThreadName may be null.
            ThreadName = Thread.CurrentThread.Name;
            TimeStamp = DateTime.UtcNow;
        }

        public LogEntry(object message, string category, TraceEventType severity, IDictionary<string, object> properties)
            : this()
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            // An empty category is rejected with the same ArgumentNullException as a null one.
            if (string.IsNullOrEmpty(category))
            {
                throw new ArgumentNullException("category");
            }

            // Any object is accepted as the message and is stored as its ToString text.
            this.Message = message.ToString();
            this.Category = category;
            this.Severity = severity;
            this.ExtendedProperties = properties;
        }
    }
}
