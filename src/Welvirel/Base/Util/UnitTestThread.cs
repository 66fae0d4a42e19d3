using System.Runtime.InteropServices;
using System.Threading;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Implementation of thread for unit tests using System.Threading.Thread.
    /// </summary>
    [ComVisible(false)]
    public class UnitTestThread : ThreadAbs
    {
        /// <summary>
        /// if not a controlled periodic thread -> forever-loop in DoWork
        /// </summary>
        private bool m_isStopRequested;

        /// <summary>
        /// Gets a value indicating whether is stop requested.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if is stop requested; otherwise, <c>false</c>.
        /// </value>
        public override bool IsStopRequested
        {
            get
            {
                return m_isStopRequested;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitTestThread"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="run">The run.</param>
        /// <param name="doWork">The do work.</param>
        public UnitTestThread(string id, ThreadStart run, DoWork doWork)
            : base(id, run, doWork)
        {
        }

        /// <summary>
        /// Starts the thread.
        /// </summary>
        public override void Start()
        {
            // The flag is cleared before scheduling so DoWork loops that poll IsStopRequested run
            // again after a restart.
            m_isStopRequested = false;
            // The scheduler check keeps a repeated Start from adding the same thread twice.
            if (!ThreadScheduler.Instance.IsScheduled(this))
            {
                ThreadScheduler.Instance.AddThread(this);
            }
        }

        /// <summary>
        /// Stops the thread.
        /// </summary>
        public override void Stop()
        {
            // The flag is set first so a running DoWork sees the stop request even while removal
            // is in progress.
            m_isStopRequested = true;
            if (ThreadScheduler.Instance.IsScheduled(this))
            {
                ThreadScheduler.Instance.RemoveThread(this);
            }
        }

        /// <summary>
        /// Aborts the thread.
        /// </summary>
        public override void Abort()
        {
            // A test thread has no OS thread to abort, so Abort behaves exactly like Stop.
            Stop();
        }
    }
}
