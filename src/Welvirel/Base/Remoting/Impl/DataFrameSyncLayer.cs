/*
 * Wraps each outgoing message in a byte-stuffed frame and rebuilds whole frames from an incoming
 * byte stream, sitting between a lower-level sender and an upper-level receiver. SendData escapes
 * the two reserved bytes and appends the end marker before passing the frame down. OnDataReceived
 * runs a small state machine whose state carries across calls, so a frame may arrive split over
 * several chunks. The escape flag, the invalid-frame flag and the partial receive frame all
 * persist between calls, so one instance serves exactly one stream.
 */
using System;
using System.Runtime.InteropServices;
using Welvirel.Base.Remoting.Interfaces;

namespace Welvirel.Base.Remoting.Impl
{
    [ComVisible(false)]
    public class DataFrameSyncLayer : DataSenderIfc, DataReceiverIfc
    {
        public const byte ESCAPE_CHARACTER = (byte)'\\';
        public const byte FRAME_END_CHARACTER = (byte)'~';

        /// <summary>
        /// Bytes of the frame still being received; it survives across OnDataReceived calls until
        /// an unescaped end marker delivers it.
        /// </summary>
        private DataFrame m_receiveDataFrame = new DataFrame();
        private DataFrame m_sendDataFrame = new DataFrame();

        /// <summary>
        /// Set after an unescaped escape byte, so the following byte is judged as an escaped byte
        /// rather than as data or a frame end.
        /// </summary>
        private bool m_isEscaping = false;
        /// <summary>
        /// While set, incoming bytes are discarded until an unescaped end marker resynchronises the
        /// stream.
        /// </summary>
        private bool m_hasDetectedInvalidFrame = false;

        private DataSenderIfc m_lowerLevelSender = null;
        private DataReceiverIfc m_upperLevelReceiver = null;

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
        
        /// <summary>
        /// Example: input 41 7E becomes 41 5C 7E 7E, which is the escaped tilde followed by the
        /// frame end. An empty array yields just the end marker. The call returns silently when no
        /// lower sender is set.
        /// </summary>
        public void SendData(Byte[] sendData)
        {
            if (m_lowerLevelSender == null)
                return;
            m_sendDataFrame.Clear();
            foreach (byte b in sendData)
            {
                if (b == ESCAPE_CHARACTER || b == FRAME_END_CHARACTER)
                {
                    m_sendDataFrame.Append(ESCAPE_CHARACTER);
                }
                m_sendDataFrame.Append(b);
            }
            m_sendDataFrame.Append(FRAME_END_CHARACTER);
            byte[] sendBytes = new byte[m_sendDataFrame.Size];
            m_sendDataFrame.Data.CopyTo(sendBytes, 0);
            m_lowerLevelSender.SendData(sendBytes);
        }

        public void OnDataReceived(Byte[] receivedBytes)
        {
            if (m_upperLevelReceiver == null)
                return;
            int total = receivedBytes.Length;
            for (int i = 0; i < total; i++)
            {
                byte b = receivedBytes[i];
                if (m_hasDetectedInvalidFrame)
                {
                    /* When in detected invalid frame state, can only leave the state
                     * if are detected a frame end character and escaping is false.
                     */
                    if (!m_isEscaping && b == ESCAPE_CHARACTER)
                        m_isEscaping = true;
                    else if (!m_isEscaping && b == FRAME_END_CHARACTER)
                        m_hasDetectedInvalidFrame = false;
                    else
                        m_isEscaping = false;
                }
                else if (!m_isEscaping && b == ESCAPE_CHARACTER)
                {
                    m_isEscaping = true;
                }
                else if (m_isEscaping)
                {
                    switch (b)
                    {
                        case ESCAPE_CHARACTER:
                        case FRAME_END_CHARACTER:
                            m_receiveDataFrame.Append(b);
                            break;

                        // After an escape, any byte other than the two reserved ones marks the
                        // frame corrupt, so the partial frame is dropped. Bytes are then skipped
                        // up to the next unescaped end marker. Example: a, backslash, x, b, tilde
                        // delivers nothing at all.
                        default:
                            m_receiveDataFrame.Clear();
                            m_hasDetectedInvalidFrame = true;
                            break;
                    }
                    m_isEscaping = false;
                }
                else if (b == FRAME_END_CHARACTER)
                {
                    // An unescaped end marker delivers the frame as a fresh array so the buffer
                    // can be cleared and reused. Two consecutive end markers deliver an empty
                    // array.
                    byte[] receivedDataFrame = new byte[m_receiveDataFrame.Size];
                    m_receiveDataFrame.Data.CopyTo(receivedDataFrame, 0);
                    m_upperLevelReceiver.OnDataReceived(receivedDataFrame);
                    m_receiveDataFrame.Clear();
                }
                else
                {
                    m_receiveDataFrame.Append(b);
                }
            }
        }
    }
}
