/*
 * Keeps a lock-guarded FIFO of DataFrames with a fixed capacity and pairs each operation with an
 * auto-reset event. A producer can wait on ElementRemovedEvent for room, and a consumer can wait
 * on ElementAddedEvent for data; each signal releases a single waiting thread. Dispose closes both
 * events and drops the queue, so it must be the last call made on the queue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class DataFrameQueue : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
        }

        public int Count
        {
            get
            {
                lock(m_queue)
                {
                    return m_queue.Count;
                }
            }
        }

        public bool IsFull
        {
            get
            {
                return Count >= MaxQueueSize;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return (Count <= 0);
            }
        }

        public WaitHandle ElementAddedEvent
        {
            get { return m_enqueuedEvent; }
        }

        public WaitHandle ElementRemovedEvent
        {
            get { return m_dequeuedEvent; }
        }

        public int MaxQueueSize { get; private set; }

        public DataFrameQueue(string queueName, int maxQueueSize)
        {
            m_queueName = queueName;
            MaxQueueSize = maxQueueSize;

            m_enqueuedEvent = new AutoResetEvent(false);
            m_dequeuedEvent = new AutoResetEvent(false);

            m_queue = new Queue<DataFrame>(MaxQueueSize);
        }

        public DataFrameQueue(int maxQueueSize) : this("Default", maxQueueSize)
        {
        }

        public DataFrame Dequeue()
        {
            DataFrame frame = null;
            lock (m_queue)
            {
                // An empty queue yields null rather than throwing, and the removed event is
                // signalled anyway.
                frame = (m_queue.Count > 0) ? m_queue.Dequeue() : null;
            }
            m_dequeuedEvent.Set();
            return frame;
        }

        public void Enqueue(DataFrame dataFrame)
        {
            lock (m_queue)
            {
                // A frame offered while the queue already holds MaxQueueSize frames is not stored,
                // yet the added event is still set, so waiters must check Count or the result of
                // Dequeue.
                if (m_queue.Count < MaxQueueSize)
                {
                    m_queue.Enqueue(dataFrame);
                }
            }
            m_enqueuedEvent.Set();
        }

        public void Clear()
        {
            lock (m_queue)
            {
                m_queue.Clear();
            }
            // Clear signals the removed event so that a producer waiting for room wakes up.
            m_dequeuedEvent.Set();
        }

        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                m_queue = null;
                m_enqueuedEvent.Close();
                m_dequeuedEvent.Close();

                m_isDisposed = true;
            }
        }

        private readonly string m_queueName;
        private bool m_isDisposed = false;

        private Queue<DataFrame> m_queue;
        private AutoResetEvent m_enqueuedEvent;
        private AutoResetEvent m_dequeuedEvent;
    }
}
