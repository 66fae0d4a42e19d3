/*
 * Separates the thread that produces frames from the thread that forwards them by buffering each
 * direction in a queue created with capacity 20. SendData and OnDataReceived only enqueue a frame.
 * A worker waits on SendDataQueuedEvent or ReceiveDataQueuedEvent and then calls ProceedSend or
 * ProceedReceive, each of which moves one frame onward per call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Welvirel.Base.Remoting.Interfaces;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class SendReceiveRemotingQueueLayer : DataSenderIfc, DataReceiverIfc
    {
        public const int MAX_SENDQUEUE_SIZE = 20;
        public const int MAX_RECEIVEQUEUE_SIZE = 20;

        private DataFrameQueue m_receiveQueue = new DataFrameQueue(MAX_RECEIVEQUEUE_SIZE);
        private DataFrameQueue m_sendQueue = new DataFrameQueue(MAX_SENDQUEUE_SIZE);

        private DataSenderIfc m_lowerLevelSender = null;
        private DataReceiverIfc m_upperLevelReceiver = null;

        private DataFrame m_sendDataFrame = null;
        private DataFrame m_receiveDataFrame = null;

        public DataSenderIfc LowerLevelSender
        {
            get { return m_lowerLevelSender; }
            set { m_lowerLevelSender = value; }
        }

        public DataReceiverIfc UpperLevelReceiver
        {
            get { return m_upperLevelReceiver; }
            set { m_upperLevelReceiver = value; }
        }

        public Boolean SendDataQueued
        {
            get { return m_sendQueue.Count > 0; }
        }

        public Boolean ReceiveDataQueued
        {
            get { return m_receiveQueue.Count > 0; }
        }

        public WaitHandle SendDataQueuedEvent
        {
            get { return m_sendQueue.ElementAddedEvent; }
        }

        public WaitHandle ReceiveDataQueuedEvent
        {
            get { return m_receiveQueue.ElementAddedEvent; }
        }

        /// <summary>
        /// Delivers exactly one queued frame per call and returns whether more remain, so a caller
        /// can loop while it returns true. An empty queue returns false without touching the
        /// receiver.
        /// </summary>
        public bool ProceedReceive()
        {
            if (m_receiveQueue.IsEmpty)
                return false;
            DataFrame theDataFrame = m_receiveQueue.Dequeue();
            Byte[] theBytes = new Byte[theDataFrame.Size];
            theDataFrame.Data.CopyTo(theBytes, 0);
            m_upperLevelReceiver.OnDataReceived(theBytes);
            return !m_receiveQueue.IsEmpty;
        }

        /// <summary>
        /// Mirrors ProceedReceive for the outgoing direction, passing one frame to the lower sender
        /// per call.
        /// </summary>
        public bool ProceedSend()
        {
            if (m_sendQueue.IsEmpty)
                return false;
            DataFrame theDataFrame = m_sendQueue.Dequeue();
            Byte[] theBytes = new Byte[theDataFrame.Size];
            theDataFrame.Data.CopyTo(theBytes, 0);
            m_lowerLevelSender.SendData(theBytes);
            return !m_sendQueue.IsEmpty;
        }
        
        /// <summary>
        /// Frames that arrive while no lower sender is set are dropped rather than queued. The
        /// sender is used again only when ProceedSend forwards the frame.
        /// </summary>
        public void SendData(Byte[] sendData)
        {
            if (m_lowerLevelSender == null)
                return;
            m_sendDataFrame = new DataFrame(sendData);
            m_sendQueue.Enqueue(m_sendDataFrame);
            m_sendDataFrame = null;
        }

        /// <summary>
        /// Likewise drops received bytes when no upper receiver is set at the time they arrive.
        /// </summary>
        public void OnDataReceived(Byte[] receivedBytes)
        {
            if (m_upperLevelReceiver == null)
                return;
            m_receiveDataFrame = new DataFrame(receivedBytes);
            m_receiveQueue.Enqueue(m_receiveDataFrame);
            m_receiveDataFrame = null;
        }
    }
}
