using System.Runtime.InteropServices;
using System.Threading;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Wraps the thread from a thread factory.
    /// </summary>
    [ComVisible(false)]
    public class ThreadWrapper : ThreadAbs
    {
        #region attributes
        /// <summary>
        /// thread wrapped by this class.
        /// </summary>
        private ThreadAbs m_thread;

        /// <summary>
        /// thread wrapped by this class. 
        /// Readonly! Note: Properties of wrapped thread not visible in this property.
        /// </summary>
        public ThreadAbs InnerThread
        {
            get
            {
                return m_thread;
            }
        }
        #endregion attributes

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
                // Without an inner thread no stop is reported as requested, including after Stop
                // has cleared it.
                return m_thread != null && m_thread.IsStopRequested;
            }
        }

        /// <summary>
        /// Starts the thread. This call should never fail, since other threads
        /// are monitoring the heartbeat.
        /// </summary>
        public override void Start()
        {
            if (m_thread == null)
            {
                CreateThread();
                // The factory thread is created only on the first Start; a second Start while
                // running does nothing, and after Stop or Abort a fresh thread is built.
                m_thread.Start();
            }
        }

        /// <summary>
        /// Stops the thread. This call should never fail, since other threads
        /// are monitoring the heartbeat.
        /// </summary>
        public override void Stop()
        {
            if (m_thread != null)
            {
                m_thread.Stop();
                // Dropping the reference after Stop lets a later Start build a new inner thread
                // instead of restarting a stopped one.
                m_thread = null;
            }
        }

        /// <summary>
        /// Aborts the thread. This call should never fail, since other threads
        /// are monitoring the heartbeat.
        /// </summary>
        public override void Abort()
        {
            if (m_thread != null)
            {
                try
                {
                    m_thread.Abort();
                }
                catch (ThreadAbortException)
                {
                    // A ThreadAbortException here means the calling thread itself was aborted, so
                    // it is logged under the current thread's name.
                    Logger.WriteActivity(Thread.CurrentThread.Name + " aborted");
                }
                // The reference is cleared even when the abort throws, so the wrapper always ends
                // up without an inner thread.
                m_thread = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadWrapper"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="run">The run.</param>
        /// <param name="doWork">The do work.</param>
        public ThreadWrapper(string id, ThreadStart run, DoWork doWork)
            : base(id, run, doWork)
        {
            // by default platform threads should have normal priority
            // if you need a different priority pass is as ctor parameter to
            // the thread wrapper or use the priority-accessor
            Priority = ThreadPriority.Normal;
        }

        /// <summary>
        /// Creates the thread.
        /// </summary>
        private void CreateThread()
        {
            // Run, DoWork and Id are passed straight to the factory, so all three must be set
            // before Start.
            Check.AssertException(Run != null);
            Check.AssertException(DoWork != null);
            Check.AssertException(Id != null);

            m_thread = ThreadFactory.CreateThread(Id, Run, DoWork);
            // The factory thread starts with the wrapper's priority; later changes reach it
            // through OnPriorityChanged.
            m_thread.Priority = Priority;
        }

        /// <summary>
        /// called if a thread needs to be reconfigured because of a changed
        /// priority.
        /// </summary>
        protected override void OnPriorityChanged()
        {
            base.OnPriorityChanged();
            // Before Start or after Stop there is no inner thread, so the new priority is only
            // stored and applied at the next CreateThread.
            if (InnerThread != null)
            {
                InnerThread.Priority = Priority;
            }
        }
    }
}
