/*
 * Times repeated runs of an operation with the wall clock, keeping the last elapsed time in
 * milliseconds plus a running sum and count from which the average is derived. Calls pair as start
 * then stop; calling start while already running first closes the open interval as a measurement,
 * and reset clears all totals.
 */
using System;

namespace telvarel.FlowLab.Helper
{
    public class TimeMeasurement
    {
        private DateTime m_StartTime;
        private Boolean m_Running;
        private Double m_DurationLast;
        private Double m_DurationSum;
        private int m_DurationCount;

        public TimeMeasurement()
        {
            reset();
        }

        public void reset()
        {
            m_StartTime = DateTime.MinValue;
            m_Running = false;

            m_DurationLast = 0.0;
            m_DurationSum = 0.0;
            m_DurationCount = 0;
        }

        public void start()
        {
            if (m_Running)
            {
                stop();
            }

            m_StartTime = DateTime.Now;
            m_Running = true;
        }

        public void stop()
        {
            // A stop without a preceding start changes nothing, so the count grows only for closed
            // intervals.
            if (m_Running)
            {
                m_DurationLast = (DateTime.Now - m_StartTime).TotalMilliseconds;
                m_DurationSum += m_DurationLast;
                m_DurationCount++;

                m_Running = false;
            }
        }

        public String getFormatedResult()
        {
            return String.Format("Last Duration: {0}ms, Average Duration: {1}ms, Measurements: {2}", DurationLast, DurationAverage, DurationCount);
        }

        public Double DurationLast
        {
            get
            {
                return m_DurationLast;
            }
        }

        public Double DurationAverage
        {
            get
            {
                // With no measurements this returns 0 instead of dividing by zero; for example,
                // runs of 30ms and 50ms give 80 / 2 = 40.
                if (m_DurationCount > 0)
                {
                    return m_DurationSum / (Double)m_DurationCount;
                }

                return 0;
            }
        }

        public int DurationCount
        {
            get
            {
                return m_DurationCount;
            }
        }
    }
}
