using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Class for counting events with expiration based on leaky bucket algorithm
    /// </summary>
    [ComVisible(false)]
    public class LeakyBucketCounter
    {
        /// <summary>
        /// Time window after that entry is removed
        /// </summary>
        public TimeSpan TimeWindow { get; set; }

        /// <summary>
        /// Count of events still not removed
        /// </summary>
        public int CurrentCount
        {
            get
            {
                // Expired entries are removed on every read, so the count falls as time passes
                // without new events.
                ClearOldEntries();
                return m_counter;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public LeakyBucketCounter()
        {
            TimeWindow = new TimeSpan(0, 1, 0); // default expiration time is 1 minute
            m_eventQueue = new Queue<KeyValuePair<DateTime, int>>();
            // The queue must be created before Reset, because Reset clears it.
            Reset();
        }

        /// <summary>
        /// Add certain count of events
        /// </summary>
        /// <param name="numberOfEvents">Number of check Events</param>
        public void SignalEvents(int numberOfEvents)
        {
            // add check event with current time
            var currentTime = DateTime.UtcNow;
            // Entries are kept in arrival order by UtcNow, so the oldest is always at the head.
            var itemToAdd = new KeyValuePair<DateTime, int>(currentTime, numberOfEvents);

            m_eventQueue.Enqueue(itemToAdd);
            // Zero or negative counts are stored and later subtracted like any other count.
            m_counter = m_counter + numberOfEvents;

            ClearOldEntries();
        }

        /// <summary>
        /// Clears the check counter.
        /// </summary>
        public void Reset()
        {
            m_eventQueue.Clear();
            m_counter = 0;
        }

        /// <summary>
        /// Removes entries which exceeds the time window
        /// </summary>
        private void ClearOldEntries()
        {
            // remove all check counters which are not in time window
            DateTime minTimeStamp = DateTime.UtcNow - TimeWindow;
            // An entry expires only when it is strictly older than the window; example: with a 60
            // s window, an event from 61 s ago is removed.
            while (m_eventQueue.Count > 0 && m_eventQueue.Peek().Key < minTimeStamp)
            {
                m_counter = m_counter - m_eventQueue.Dequeue().Value;
            }
        }

        /// <summary>
        /// Queue of all events included into event counter
        /// </summary>
        private Queue<KeyValuePair<DateTime, int>> m_eventQueue;

        /// <summary>
        /// Counter of all events not yet expired
        /// </summary>
        private int m_counter;
    }
}
