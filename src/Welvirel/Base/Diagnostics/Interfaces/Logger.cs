/*
 * Collects log entries from any thread into a static queue and writes them out on one low-priority
 * background thread to whatever LoggerServiceIfc is set in Implementation. The Write methods fill
 * a LogEntry and pass it to WriteLog, which starts the worker on first use, enqueues the entry and
 * sets a manual-reset event. Run wakes on that event, takes one entry per pass and resets the
 * event once the queue is empty. Every Write method carries Conditional attributes, so its calls
 * vanish unless the caller's build defines LOG_ALL or the matching symbol. StopLogger makes
 * WriteLog refuse new entries while the worker drains the ones already queued.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Globalization;

namespace Welvirel.Base.Diagnostics.Interfaces
{
    [ComVisible(false)]
    public sealed class Logger
    {
        private const int MAX_LOG_QUEUE_SIZE = 200;
        private static Queue<LogEntry> s_queue = new Queue<LogEntry>();
        /// <summary>
        /// Holds the keys of call sites that have already logged through WriteWarningOnce, each key
        /// being the file name followed by the line number. The set is cleared each time the worker
        /// is started.
        /// </summary>
        private static HashSet<string> s_messageRegistry = new HashSet<string>();
        /// <summary>
        /// Once this is set, WriteLog drops every new entry until StartLogger runs again after the
        /// worker has exited.
        /// </summary>
        private static bool s_isStopRequested = false;
        private static bool s_isStarted = false;
        private static LoggerServiceIfc s_implementation = null;
        /// <summary>
        /// The event is manual-reset, so it stays signalled while entries remain and the worker
        /// only blocks after it has emptied the queue.
        /// </summary>
        private static EventWaitHandle s_newItemEvent = null;
        private static Thread s_worker = null;

        public static LoggerServiceIfc Implementation
        {
            get { return s_implementation; }
            set { s_implementation = value; }
        }

        public static int LogQueueCount { get { return s_queue.Count; } }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_DEFAULT")]
        public static void Write(object message, string category)
        {
            Write(message, category, null);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_DEFAULT")]
        public static void Write(object message, string category, Dictionary<string, object> dictionary)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Information;
            // The message must not be null, because ToString is called on it directly; the same
            // holds for the other Write methods.
            logentry.Message = message.ToString();
            logentry.Category = category;
            logentry.ExtendedProperties = dictionary;

            WriteLog(logentry);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_ERRORS")]
        public static void WriteError(object message)
        {
            WriteError(message, null);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_ERRORS")]
        public static void WriteError(object message, Dictionary<string, object> dictionary)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Error;
            logentry.Message = message.ToString();
            logentry.Category = "Error";
            logentry.ExtendedProperties = dictionary;

            WriteLog(logentry);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_WARNINGS")]
        public static void WriteWarningOnce(object message)
        {
            // The check identifies the caller of WriteWarningOnce by source file and line, so each
            // call site logs at most once per logger start, however often it runs.
            if (!IsWriteOnceCallRegistered())
            {
                WriteWarning(message, null);
            }
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_WARNINGS")]
        public static void WriteWarningOnce(object message, Dictionary<string, object> dictionary)
        {
            if (!IsWriteOnceCallRegistered())
            {
                WriteWarning(message, dictionary);
            }
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_WARNINGS")]
        public static void WriteWarning(object message)
        {
            WriteWarning(message, null);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_WARNINGS")]
        public static void WriteWarning(object message, Dictionary<string, object> dictionary)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Warning;
            logentry.Message = message.ToString();
            logentry.Category = "Warning";
            logentry.ExtendedProperties = dictionary;

            WriteLog(logentry);
        }

        [Conditional("LOG_ALL")]
        [Conditional("DEBUG")]
        public static void WriteDebug(object message)
        {
        }

        [Conditional("LOG_ALL")]
        [Conditional("DEBUG")]
        public static void WriteDebug(object message, Dictionary<string, object> dictionary)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Verbose;
            logentry.Message = message.ToString();
            logentry.Category = "Debug";
            logentry.ExtendedProperties = dictionary;

            WriteLog(logentry);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_ACTIVITIES")]
        public static void WriteActivity(object message)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Information;
            logentry.Message = message.ToString();
            logentry.Category = "Activity";
            logentry.ExtendedProperties = null;

            WriteLog(logentry);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_ACTIVITIES")]
        public static void WriteActivity(object message, params object[] args)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Information;
            // The message is used as a composite format string with the invariant culture, so its
            // placeholders must match args or string.Format throws.
            logentry.Message = string.Format(CultureInfo.InvariantCulture, message.ToString(), args);
            logentry.Category = "Activity";
            logentry.ExtendedProperties = null;

            WriteLog(logentry);
        }

        [Conditional("LOG_ALL")]
        [Conditional("LOG_ACTIVITIES")]
        public static void WriteActivity(string message, IDictionary<string, object> dictionary)
        {
            LogEntry logentry = new LogEntry();

            logentry.Severity = TraceEventType.Information;
            logentry.Message = message.ToString();
            logentry.Category = "Activity";
            logentry.ExtendedProperties = dictionary;

            WriteLog(logentry);
        }

        public static void StartLogger()
        {
            // Locking the queue means that concurrent first writes start exactly one worker,
            // because a second caller finds s_isStarted already set inside the lock.
            lock (s_queue)
            {
                if (!s_isStarted)
                {
                    s_isStopRequested = false;

                    s_worker = new Thread(Run);

                    lock (s_messageRegistry)
                    {
                        s_messageRegistry.Clear();
                    }

                    s_newItemEvent = new ManualResetEvent(false);

                    s_worker.Name = "Welvirel.Base.Diagnostics.Interfaces.Logger - Worker Thread";
                    s_worker.Priority = ThreadPriority.Lowest;
                    // A background thread does not keep the process alive, so entries still queued
                    // at exit can be lost unless StopLogger has given the worker time to drain
                    // them.
                    s_worker.IsBackground = true;
                    s_worker.Start();
                    s_isStarted = true;
                }
            }
        }

        public static void StopLogger()
        {
            s_isStopRequested = true;
            if (s_newItemEvent == null || s_worker == null)
            {
                return;
            }
            s_newItemEvent.Set();
            // Waits at most 100 ms for the worker to drain the queue and exit; a longer drain goes
            // on in the background.
            s_worker.Join(100);
        }

        private Logger()
        {
        }

        private static bool IsWriteOnceCallRegistered()
        {
            bool isRegistered = true;

            // Frame 0 is this method, frame 1 is WriteWarningOnce and frame 2 is its caller.
            // Without symbol information GetFileName returns null and the line is 0, so all such
            // callers share one key.
            StackFrame writeOnceCallStackFrame = new StackTrace(true).GetFrame(2);
            string fileName = writeOnceCallStackFrame.GetFileName();
            int lineNumber = writeOnceCallStackFrame.GetFileLineNumber();

            string registryKey =
                string.Format(CultureInfo.InvariantCulture, "{0}{1}", fileName, lineNumber);

            lock (s_messageRegistry)
            {
                // Testing and adding inside one lock means that two threads reaching the same call
                // site together still log only once.
                if (!s_messageRegistry.Contains(registryKey))
                {
                    s_messageRegistry.Add(registryKey);
                    isRegistered = false;
                }
            }

            return isRegistered;
        }

        private static void WriteLog(LogEntry logEntry)
        {
            // After StopLogger the entry is discarded, and nothing is started or queued.
            if (s_isStopRequested)
            {
                return;
            }

            if (!s_isStarted)
            {
                StartLogger();
            }

            Check.AssertWarning(s_isStarted,
                "start the logger before using it");

            lock (s_queue)
            {
                if (s_queue.Count > MAX_LOG_QUEUE_SIZE)
                {
                    s_queue.Dequeue();
                }
                else
                {
                    s_queue.Enqueue(logEntry);
                    s_newItemEvent.Set();
                }
            }
        }

        private static void Run()
        {
            // Warte auf das erste Event
            s_newItemEvent.WaitOne(-1);

            // After a stop request the loop no longer waits and keeps going until the queue is
            // empty, so entries already queued are still written.
            while (!s_isStopRequested || (s_isStopRequested && LogQueueCount > 0))
            {
                LogEntry logEntry = null;

                lock (s_queue)
                {
                    logEntry = s_queue.Dequeue();
                    if (LogQueueCount == 0)
                    {
                        // The reset happens inside the queue lock, the same lock WriteLog holds
                        // while it enqueues and sets the event, so an entry added right afterwards
                        // cannot have its signal cleared.
                        s_newItemEvent.Reset();
                    }
                }

                // With no implementation set, entries are still dequeued and then discarded.
                if (Implementation != null)
                {
                    Implementation.WriteEntry(logEntry);
                }

                if (!s_isStopRequested)
                {
                    s_newItemEvent.WaitOne();
                }
            }
            // Clearing the flag lets a later StartLogger create a fresh worker.
            s_isStarted = false;
        }
    }
}
