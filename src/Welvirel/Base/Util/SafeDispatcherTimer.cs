/*
 * Wraps a DispatcherTimer so that it holds its tick listener only through a WeakReference, which
 * lets the listener be collected while the timer runs. Started timers are kept in a static list. A
 * shared cleanup timer, created when the first instance is constructed, ticks every second and
 * stops any timer whose listener has been collected. A timer also stops itself on its own next
 * tick when it finds its listener gone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    [ComVisible(false)]
    public class SafeDispatcherTimer
    {
        /// <summary>
        /// Keeps started timers reachable until they are stopped; Start adds to it and Stop removes
        /// from it.
        /// </summary>
        private static List<SafeDispatcherTimer> s_allTimerInstances;
        private static DispatcherTimer s_cleanupTimer;

        private DispatcherTimer m_dispatcherTimer;
        private WeakReference m_tickListener;

        public static int TimerInstanceCount
        {
            get { return s_allTimerInstances.Count; }
        }
        
        public TimeSpan Interval
        {
            get { return m_dispatcherTimer.Interval; }
            set { m_dispatcherTimer.Interval = value; }
        }

        public bool IsEnabled
        {
            get { return m_dispatcherTimer.IsEnabled; }
        }

        public SafeDispatcherTimer(SafeDispatcherTimerListenerIfc tickListener)
            : this(tickListener, DispatcherPriority.Normal)
        {
        }

        public SafeDispatcherTimer(SafeDispatcherTimerListenerIfc tickListener, DispatcherPriority priority)
        {
            Check.ArgumentNotNull(tickListener, "tickListener");
            // DispatcherTimer binds to the dispatcher of the constructing thread, so ticks arrive
            // on that thread.
            m_dispatcherTimer = new DispatcherTimer(priority);
            m_dispatcherTimer.Tick += OnTimerTick;
            m_tickListener = new WeakReference(tickListener);
            // Static setup happens lazily, so the cleanup timer belongs to whichever thread
            // constructs the first instance.
            if (s_allTimerInstances == null)
            {
                Setup();
            }
        }

        public void Start()
        {
            m_dispatcherTimer.Start();
            s_allTimerInstances.Add(this);
        }

        public void Stop()
        {
            s_allTimerInstances.Remove(this);
            m_dispatcherTimer.Stop();
        }

        private static void Setup()
        {
            s_allTimerInstances = new List<SafeDispatcherTimer>();
            s_cleanupTimer = new DispatcherTimer();
            s_cleanupTimer.Interval = new TimeSpan(0, 0, 0, 1);
            s_cleanupTimer.Tick += OnCleanupTimerTick;
            s_cleanupTimer.Start();
        }

        private static void OnCleanupTimerTick(Object sender, EventArgs e)
        {
            List<SafeDispatcherTimer> timersToRemove = new List<SafeDispatcherTimer>();
            // Iterates over a copy because Stop removes entries from s_allTimerInstances, which
            // would invalidate an enumerator over the original list.
            List<SafeDispatcherTimer> allTimerInstanceCopies = new List<SafeDispatcherTimer>(s_allTimerInstances);
            foreach (SafeDispatcherTimer safeDispatcherTimer in allTimerInstanceCopies)
            {
                if (!safeDispatcherTimer.m_tickListener.IsAlive)
                {
                    safeDispatcherTimer.Stop();
                    timersToRemove.Add(safeDispatcherTimer);
                }
            }
            foreach (SafeDispatcherTimer safeDispatcherTimerToRemove in timersToRemove)
            {
                s_allTimerInstances.Remove(safeDispatcherTimerToRemove);
            }
        }

        private void OnTimerTick(Object sender, EventArgs e)
        {
            // Target becomes null once the listener is collected, which can happen before the next
            // cleanup tick runs.
            SafeDispatcherTimerListenerIfc listener = m_tickListener.Target as SafeDispatcherTimerListenerIfc;
            if (listener == null)
            {
                Stop();
                Check.AssertException(s_allTimerInstances != null, "the static member should always be present when on timer tick has been called");
                s_allTimerInstances.Remove(this);
                return;
            }
            listener.OnTimerTick(this);
        }
    }
}
