using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Base of the platform threads: an id, the method that runs the thread and the work step it repeats.
    /// </summary>
    [ComVisible(false)]
    public abstract class ThreadAbs
    {
        #region attributes
        private ThreadPriority m_priority = ThreadPriority.Normal;
        #endregion attributes

        #region properties
        public string Id { get; private set; }
        public ThreadStart Run { get; private set; }
        public DoWork DoWork { get; private set; }

        /// <summary>
        /// Priority of the thread; a change calls OnPriorityChanged.
        /// </summary>
        public ThreadPriority Priority
        {
            get { return m_priority; }
            set
            {
                m_priority = value;
                OnPriorityChanged();
            }
        }

        public abstract bool IsStopRequested { get; }
        #endregion properties

        protected ThreadAbs(string id, ThreadStart run, DoWork doWork)
        {
            Id = id;
            Run = run;
            DoWork = doWork;
        }

        public abstract void Start();
        public abstract void Stop();
        public abstract void Abort();

        /// <summary>
        /// Called after the priority has changed.
        /// </summary>
        protected virtual void OnPriorityChanged()
        {
        }
    }

    /// <summary>
    /// Creates the platform threads: a System.Threading.Thread that runs Run, or repeats DoWork until stopped.
    /// </summary>
    [ComVisible(false)]
    public static class ThreadFactory
    {
        public static ThreadAbs CreateThread(string id, ThreadStart run, DoWork doWork)
        {
            return new SystemThread(id, run, doWork);
        }

        private class SystemThread : ThreadAbs
        {
            private Thread m_thread;
            private volatile bool m_isStopRequested;

            public override bool IsStopRequested { get { return m_isStopRequested; } }

            public SystemThread(string id, ThreadStart run, DoWork doWork)
                : base(id, run, doWork)
            {
            }

            public override void Start()
            {
                m_isStopRequested = false;
                m_thread = new Thread(Loop) { Name = Id, IsBackground = true, Priority = Priority };
                m_thread.Start();
            }

            private void Loop()
            {
                Run();
                // DoWork returns false when it has nothing more to do.
                while (!m_isStopRequested && DoWork())
                {
                }
            }

            public override void Stop()
            {
                m_isStopRequested = true;
            }

            public override void Abort()
            {
                m_isStopRequested = true;
                if (m_thread != null)
                {
                    m_thread.Abort();
                }
            }

            protected override void OnPriorityChanged()
            {
                if (m_thread != null)
                {
                    m_thread.Priority = Priority;
                }
            }
        }
    }

    /// <summary>
    /// Holds the threads of the unit tests that are scheduled to run.
    /// </summary>
    [ComVisible(false)]
    public sealed class ThreadScheduler
    {
        private static readonly ThreadScheduler s_instance = new ThreadScheduler();
        private readonly List<ThreadAbs> m_threads = new List<ThreadAbs>();

        public static ThreadScheduler Instance { get { return s_instance; } }

        public bool IsScheduled(ThreadAbs thread)
        {
            lock (m_threads)
            {
                return m_threads.Contains(thread);
            }
        }

        public void AddThread(ThreadAbs thread)
        {
            lock (m_threads)
            {
                m_threads.Add(thread);
            }
        }

        public void RemoveThread(ThreadAbs thread)
        {
            lock (m_threads)
            {
                m_threads.Remove(thread);
            }
        }
    }

    /// <summary>
    /// The system time in milliseconds.
    /// </summary>
    [ComVisible(false)]
    public static class SystemTime
    {
        public static int Now { get { return Environment.TickCount; } }
    }

    [ComVisible(false)]
    public enum RoundMode
    {
        MidPointToEven,
        MidPointAwayFromZero
    }

    [ComVisible(false)]
    public enum GestureRecognitionState
    {
        Idle,
        Capturing,
        Recognized
    }

    /// <summary>
    /// Receives the ticks of a SafeDispatcherTimer.
    /// </summary>
    [ComVisible(false)]
    public interface SafeDispatcherTimerListenerIfc
    {
        void OnTimerTick(SafeDispatcherTimer timer);
    }
}
