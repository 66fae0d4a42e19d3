/*
 * Sits between an upper receiver and a lower sender. Outgoing byte arrays gain a CRC-16 trailer
 * before they go down, and incoming arrays go up, with the trailer stripped, only when their
 * trailer matches. One DataFrame for each direction is reused on every call.
 */
using System;
using System.Runtime.InteropServices;
using Welvirel.Base.Remoting.Interfaces;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class DataFrameCRC16CheckLayer : DataSenderIfc, DataReceiverIfc
    {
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

        public DataFrameCRC16CheckLayer()
        {
        }

        public void SendData(byte[] sendData)
        {
            // Without a lower sender the data is silently dropped.
            if (m_lowerLevelSender == null)
            {
                return;
            }

            m_sendDataFrame.Clear();
            // Data appends rather than replaces, so the Clear just above is what keeps an earlier
            // frame's bytes out of this one.
            m_sendDataFrame.Data = sendData;
            m_sendDataFrame.AppendCrc16();

            byte[] dataFrame = new byte[m_sendDataFrame.Size];
            m_sendDataFrame.Data.CopyTo(dataFrame, 0);

            m_lowerLevelSender.SendData(dataFrame);
        }

        public void OnDataReceived(byte[] receivedBytes)
        {
            if (m_upperLevelReceiver == null)
            {
                return;
            }

            m_receiveDataFrame.Clear();
            m_receiveDataFrame.Data = receivedBytes;

            // A frame with fewer than two bytes or a wrong checksum is not passed up, and no error
            // is reported.
            if (m_receiveDataFrame.RemoveCrc16())
            {
                byte[] dataFrame = new byte[m_receiveDataFrame.Size];
                m_receiveDataFrame.Data.CopyTo(dataFrame, 0);
                m_upperLevelReceiver.OnDataReceived(dataFrame);
                m_receiveDataFrame.Clear();
            }
        }

        private DataFrame m_receiveDataFrame = new DataFrame();
        private DataFrame m_sendDataFrame = new DataFrame();

        private DataSenderIfc m_lowerLevelSender;
        private DataReceiverIfc m_upperLevelReceiver;
    }
}
