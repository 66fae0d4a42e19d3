using System;
using System.Runtime.InteropServices;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Simple helper to check a timeout.
    /// </summary>
    [ComVisible(false)]
    public class TimeoutChecker
    {
        #region attributes
        /// <summary>
        /// TimeSpan that the TimeoutChecker is checking
        /// </summary>
        private int m_timeoutMs;

        /// <summary>
        /// End time calculated by Reset().
        /// </summary>
        private int m_endTime;
        #endregion attributes
        #region properties
        /// <summary>
        /// TimeSpan that the TimeoutChecker is checking
        /// </summary>
        public TimeSpan TimeOutTimeSpanTimeSpan
        {
            get
            {
                return TimeSpan.FromMilliseconds(m_timeoutMs);
            }
            set
            {
                Check.AssertException(value.TotalMilliseconds >= 0, "time specified must be greater or equal to zero");
                // The fractional part of the milliseconds is dropped, so 1.9 ms becomes 1 ms.
                m_timeoutMs = (int) value.TotalMilliseconds;
                // Setting the timeout restarts the countdown from the current time.
                Reset();
            }
        }

        /// <summary>
        /// Remaining milliseconds, relative to current SystemTime.Now.
        /// </summary>
        public TimeSpan RemainingTimeSpan
        {
            get
            {
                // The value goes negative once the timeout has passed.
                return TimeSpan.FromMilliseconds(m_endTime - SystemTime.Now);
            }
        }

        /// <summary>
        /// TimeSpan in ms that the TimeoutChecker is checking
        /// </summary>
        public int TimeOutTimeSpan
        {
            get
            {
                return m_timeoutMs;
            }
            set
            {
                Check.AssertException(value >= 0, "time specified must be greater or equal to zero");
                m_timeoutMs = value;
                Reset();
            }
        }

        /// <summary>
        /// Remaining milliseconds, relative to current SystemTime.Now.
        /// </summary>
        public int RemainingTime
        {
            get
            {
                // The subtraction is done on ints, so the result is negative after expiry, for
                // example -30 when 30 ms have gone by.
                return m_endTime - SystemTime.Now;
            }
        }

        /// <summary>
        /// Property that raises the flag if the timeout expired
        /// </summary>
        public bool IsTimeOut
        {
            get
            {
                // Comparing the difference with zero, rather than comparing the two times
                // directly, keeps the check correct if the int millisecond clock wraps around
                // between Reset and the check.
                return (m_endTime - SystemTime.Now) <= 0;
            }
        }
        #endregion properties
        #region constructor/destructor
        /// <summary>
        /// Ctor using a timeout of 0 msec (always expired)
        /// </summary>
        public TimeoutChecker()
        {
            // m_endTime stays 0 until Reset is called, so expiry here depends on SystemTime.Now
            // and not on Reset.
            m_timeoutMs = 0;
        }

        /// <summary>
        /// Ctor for specifing initial timeout.
        /// </summary>
        /// <param name="timeSpan">Time in msec that the check timeouts</param>
        public TimeoutChecker(int timeSpan)
        {
            TimeOutTimeSpan = timeSpan;
        }

        /// <summary>
        /// Ctor for specifing initial timeout.
        /// </summary>
        /// <param name="timeSpan">Cons TimeSpan in msec that the check timeouts</param>
        public TimeoutChecker(TimeSpan timeSpan)
        {
            TimeOutTimeSpanTimeSpan = timeSpan;
        }
        #endregion constructor/destructor
        #region methods
        /// <summary>
        /// (Re-) Init this instance.
        /// Calculates the End time based on current time.
        /// </summary>
        public void Reset()
        {
            // For example, Now = 1000 and a timeout of 250 give an end time of 1250, which
            // IsTimeOut reaches at 1250 or later.
            m_endTime = SystemTime.Now + m_timeoutMs;
        }
        #endregion methods
    }
}
