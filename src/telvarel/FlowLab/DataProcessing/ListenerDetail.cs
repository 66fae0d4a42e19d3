namespace telvarel.FlowLab.DataProcessing
{
    /// <summary>
    /// help class for mapping listeners in client software
    /// to the real time value descriptopr
    /// </summary>
    public class ListenerDetail
    {
        private readonly RealTimeValueListenerIfc m_listener;
        private readonly RealTimeValueReceiveType m_receiverType;
        public RealTimeValueListenerIfc Listener { get { return m_listener; } }
        public RealTimeValueReceiveType ReceiverType { get { return m_receiverType; } }

        public ListenerDetail(RealTimeValueReceiveType receiverType,
                              RealTimeValueListenerIfc listener)
        {
            m_listener = listener;
            m_receiverType = receiverType;
        }
    }

}
