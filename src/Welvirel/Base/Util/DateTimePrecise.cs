using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Provides a (truely) monotonic, high-precision DateTime clock for both measuring
    /// execution times and interpreting measurements times.
    /// </summary>
    /// <remarks>Usage Example:
    /// <code>var stopwatch = Stopwatch.StartNew();
    /// DoSomething();
    /// stopwatch.Stop();
    /// Logger.WriteInfo("Time required = " + stopwatch.Elapsed);
    /// 
    /// var startTime = DateTimePrecise.UtcNow;
    /// DoSomethingRelevantTo.ElapsedTimeSpan(startTime);
    /// var finishTime = DateTimePrecise.UtcNow;
    /// Logger.WriteInfo("Time required = " + (finishTime - startTime));</code>
    /// </remarks>
    [ComVisible(false)]
    public static class DateTimePrecise
    {
        /// <summary>
        /// The safe immutable state of the DateTimePrecise object to allow proper multithreaded
        /// synching. It can be easily replaced with an atomic compare/exchange.
        /// </summary>
        private sealed class DateTimePreciseSafeImmutable
        {
            /// <summary>
            /// System.DateTime of the last observarion
            /// </summary>
            internal readonly DateTime m_t_observed;
            
            /// <summary>
            /// System.DateTime predicted at the time instant m_t_observed.
            /// </summary>
            internal readonly DateTime m_t_base;
            
            /// <summary>
            /// Stopwatch time tick at the time instant m_t_observed (and at the time instant m_t_base).
            /// </summary>
            internal readonly long m_s_observed;

            /// <summary>
            /// Natural frequency of the hardware counter used by the current Stopwatch instance.
            /// </summary>
            internal readonly long m_stopWatchFrequency;

            /// <summary>
            /// sets the initial state
            /// </summary>
            /// <param name="t_observed"></param>
            /// <param name="t_base"></param>
            /// <param name="s_observed"></param>
            /// <param name="stopWatchFrequency"></param>
            internal DateTimePreciseSafeImmutable(DateTime t_observed, DateTime t_base, long s_observed, long stopWatchFrequency)
            {
                m_t_observed = t_observed;
                m_t_base = t_base;
                m_s_observed = s_observed;
                m_stopWatchFrequency = stopWatchFrequency;
                Check.AssertException(m_stopWatchFrequency > 0, "Invalid stopWatchFrequency");
            }

        }

        /// <summary>
        /// .Net clock tick frequency
        /// </summary>
        private const long CLOCKTICKFREQUENCY = 10000000; //1e7

        /// <summary>
        /// Stopwatch to actually measure time between calls to UTCNow.
        /// </summary>
        private static Stopwatch s_stopWatch;
        
        /// <summary>
        /// Period of the time synchronisation of the system clock with the high frequency clock via the Stopwatch class (in ticks of the Stopwatch class).
        /// </summary>
        private static long s_synchronizePeriodStopwatchTicks;

        /// <summary>
        /// Thread safe immutable reference
        /// </summary>
        private static DateTimePreciseSafeImmutable s_immutable;

        /// <summary>
        /// Synch dummy to provide thread safe DateTimePrecise.Utcnow
        /// </summary>
        private static object s_synchRoot;

        /// <summary>
        /// Static class constructor to initialize attribute values.
        /// </summary>
        static DateTimePrecise()
        {
            s_synchRoot = new object();
            //initialize stopwatch for a relatively long runtime
            s_stopWatch = Stopwatch.StartNew();
            s_stopWatch.Start();
            DateTime t_start = DateTime.UtcNow;
            // Observed time and base time start out equal, with the nominal Stopwatch frequency as
            // the first rate estimate.
            s_immutable = new DateTimePreciseSafeImmutable(t_start, t_start, s_stopWatch.ElapsedTicks, Stopwatch.Frequency);
            // Within 10 seconds of the last sync the time is only extrapolated from the Stopwatch,
            // without reading the system clock.
            s_synchronizePeriodStopwatchTicks = 10 * Stopwatch.Frequency; // synch every 10 seconds
        }

        /// <summary>
        /// The usual current UTC time (but high-precise in .Net-tick resolution), which can be ahead compared to DateTime.UtcNow,
        /// but never steps backwards and is always monotonic.
        /// </summary>
        public static DateTime UtcNow
        {
            get
            {
                // The whole read and update is done under the lock so concurrent callers cannot
                // both replace the state.
                lock (s_synchRoot) //for thread-safe calls only a simple lock is necessary (since the calculation steps are independent)
                {
                    long st_a = s_stopWatch.ElapsedTicks; //0.3 musec
                    DateTimePreciseSafeImmutable tempImmutable = s_immutable; //Atomic read operation
                    // Fast path: base time plus elapsed Stopwatch ticks converted to 100 ns units
                    // with the current rate estimate.
                    if (st_a < (tempImmutable.m_s_observed + s_synchronizePeriodStopwatchTicks))
                    {
                        DateTime t_a_Local = tempImmutable.m_t_base; //0.4 musec
                        // Example: 3,000,000 Stopwatch ticks at 3,000,000 Hz add 10,000,000 ticks,
                        // which is one second.
                        t_a_Local = t_a_Local.AddTicks(((st_a - tempImmutable.m_s_observed) * CLOCKTICKFREQUENCY) / tempImmutable.m_stopWatchFrequency);
                        return t_a_Local; //0.8 musec for return
                    }
                    DateTime t_X_Local = DateTime.UtcNow;//1.5 musec
                    long st_X = st_a - tempImmutable.m_s_observed;
                    // NOTE: Assume (or better measure) that DateTime.UtcNow is at least twice as expensive as
                    //       watch.GetTimeStamp but about 20 times cheaper than synchronizePeriodTicks
                    if (st_X > 0 && st_a < (tempImmutable.m_s_observed + 5 * s_synchronizePeriodStopwatchTicks))
                    {
                        // The new base continues the extrapolated time, so this value never jumps
                        // backward from the fast path.
                        DateTime t_base_new = tempImmutable.m_t_base.AddTicks((st_X * CLOCKTICKFREQUENCY) / tempImmutable.m_stopWatchFrequency);
                        //update immutable data
                        long tX = t_X_Local.Ticks - tempImmutable.m_t_observed.Ticks;
                        if (tX > 0)
                        {
                            long tD = t_X_Local.Ticks - t_base_new.Ticks;
                            // A resync is only done when the drift is smaller than the system time
                            // elapsed since the last observation.
                            if (Math.Abs(tD) < tX)
                            {
                                // The new rate stretches or shrinks Stopwatch ticks so the
                                // extrapolated time converges toward the system clock over the
                                // next interval instead of stepping.
                                long T = (2 * st_X * CLOCKTICKFREQUENCY) / (2 * tX + tD);
                                // Replacing the whole state as one new object means readers never
                                // see half-updated fields.
                                s_immutable = new DateTimePreciseSafeImmutable(t_X_Local, t_base_new, st_a, T);
                                return t_base_new;//2 musec ... return usual base time
                            }
                            else
                            {
                                Logger.WriteWarning("DateTimePrecise: time is completely out of synch. dateTime t: " +
                                            t_X_Local.Ticks + ", tDiff: " + tD + ", tElapsed: " + tX +
                                            ", t_base_new: " + t_base_new.Ticks +
                                            ", s_immutable.m_s_observed: " + s_immutable.m_s_observed +
                                            ", s_immutable.m_stopWatchFrequency: " + s_immutable.m_stopWatchFrequency +
                                            ", s_immutable.m_t_base: " + s_immutable.m_t_base +
                                            ", s_immutable.m_t_observed: " + s_immutable.m_t_observed);
                            }
                        }
                        else
                        {
                            Logger.WriteWarning("DateTimePrecise: system clock wind back detected. dateTime t: " +
                                            t_X_Local.Ticks + ", tElapsed: " + tX +
                                            ", t_base_new: " + t_base_new.Ticks +
                                            ", s_immutable.m_s_observed: " + s_immutable.m_s_observed +
                                            ", s_immutable.m_stopWatchFrequency: " + s_immutable.m_stopWatchFrequency +
                                            ", s_immutable.m_t_base: " + s_immutable.m_t_base +
                                            ", s_immutable.m_t_observed: " + s_immutable.m_t_observed);
                        }
                    }
                    //     st_X <= 0 || st_a >= (tempImmutable.m_s_observed+5*s_synchronizePeriodStopwatchTicks)
                    s_immutable = new DateTimePreciseSafeImmutable(t_X_Local, t_X_Local, s_stopWatch.ElapsedTicks, Stopwatch.Frequency);
                    return t_X_Local;//1.8 musec but large td between subsequent calls
                }
            }
        }

        /// <summary>
        /// Gets the current device time based on OSTime with a TimeStamp Resolution of 1e-7s (100 ns), imitates DateTime.UtcNow
        /// </summary>
        public static DateTime DeviceNow
        {
            get
            {
                // Offset conversion happens after the precise read, so offset changes take effect
                // at the next call.
                return DeviceDateTime.ToDeviceTime(UtcNow);
            }
        }
    }
}
