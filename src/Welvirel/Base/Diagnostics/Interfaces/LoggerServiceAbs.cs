/*
 * Fans each log entry out to a list of LoggerIfc sinks. The list starts with the logger
 * CreateDefaultLogger returns and changes through AddLogger and RemoveLogger. A ReaderWriterLock
 * lets many WriteEntry calls go through the list at once, while additions and removals take the
 * writer lock, so the list does not change during a pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Diagnostics.Interfaces
{
    [ComVisible(false)]
    public abstract class LoggerServiceAbs : LoggerServiceIfc, LoggerIfc
    {
        private List<LoggerIfc> m_loggerList;
        private ReaderWriterLock m_lock;

        public LoggerServiceAbs()
        {
            m_lock = new ReaderWriterLock();
            m_loggerList = new List<LoggerIfc>();

            //make clean start with logger
            m_lock.AcquireWriterLock(-1);

            // This abstract call runs from the base constructor, before the derived class's
            // constructor body has run, so an override cannot rely on state that body sets.
            // Returning null leaves the list empty.
            LoggerIfc defaultLogger = CreateDefaultLogger();
            if (defaultLogger != null)
            {
                m_loggerList.Add(defaultLogger);
            }
            m_lock.ReleaseWriterLock();
        }

        protected abstract LoggerIfc CreateDefaultLogger();

        public void AddLogger(LoggerIfc logger)
        {
            if (!m_loggerList.Contains(logger))
            {
                m_lock.AcquireWriterLock(-1);
                m_loggerList.Add(logger);
                m_lock.ReleaseWriterLock();
            }
            else
            {
                // A duplicate registration is not added; instead a warning entry goes to every
                // registered logger through WriteEntry.
                LogEntry logItem = new LogEntry(
                    "don't register the same logger twice", "warning",
                    TraceEventType.Warning, null);
                WriteEntry(logItem);
            }
        }

        public void RemoveLogger(LoggerIfc logger)
        {
            if (m_loggerList.Contains(logger))
            {
                m_lock.AcquireWriterLock(-1);
                m_loggerList.Remove(logger);
                m_lock.ReleaseWriterLock();
            }
            else
            {
                LogEntry logItem = new LogEntry(
                    "the given logger doesn't exist in the logger collection", "warning",
                    TraceEventType.Warning, null);
                WriteEntry(logItem);
            }
        }

        public void WriteEntry(LogEntry entry)
        {
            // The reader lock is released even if a logger throws, so later writer-lock requests
            // can proceed.
            m_lock.AcquireReaderLock(-1);
            try
            {
                foreach (LoggerIfc logger in m_loggerList)
                {
                    // The loggers receive the same entry object in list order, and an exception
                    // from one of them ends the pass for the rest.
                    logger.WriteEntry(entry);
                }
            }
            finally
            {
                m_lock.ReleaseReaderLock();
            }
        }
    }
}
