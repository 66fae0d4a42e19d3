/*
 * Keeps a remote device's RS232 protocol setting in sync over a remoting service.
 * SendRS232Protocol stores a value ID and payload in fields, then asks the remoting service to
 * send this object by its UniqueId. Serialize, which runs when this side sends, writes the ID and,
 * for the protocol ID, one byte. When the device replies, Deserialize reads that byte, updates
 * DeviceRS232Protocol (raising PropertyChanged only on change) and sets SettingsReceived. Send
 * must set the shared fields before Serialize reads them.
 */
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device.PF300Pro.RemoteObjects.EnumIdentifiers;
using System;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    public class DeviceSettingsRemoteObject : RemoteObjectAbs, System.ComponentModel.INotifyPropertyChanged
    {
        #region [Public: Constants]

        public const string PROPERTY_RS232_PROTOCOL = "DeviceRS232Protocol";

        #endregion

        #region [Private: Constants]

        //  valueType: uint
        private const uint VM_RS232_PROTOCOL = 3008;   //  "RS232 PROTOCOL"

        #endregion  // [Private: Constants]

        private readonly RemotingServiceIfc m_remoting;

        /// <summary>
        /// Set on each Serialize, so Deserialize can log the round-trip time since the last send.
        /// </summary>
        private DateTime m_timeStampSend;

        // These are given to the send function
        private UInt32 m_vmToSend;
        /// <summary>
        /// Boxed payload; Serialize unboxes it as an RS232Protocol when the ID is
        /// VM_RS232_PROTOCOL, so it must hold that enum type.
        /// </summary>
        private Object m_dataToSend;

        private RS232Protocol m_rs232Protocol;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region [Properties]
        //
        public RS232Protocol DeviceRS232Protocol
        {
            get { return m_rs232Protocol; }
            private set
            {
                // Repeated replies carrying the same protocol raise no PropertyChanged event.
                if (m_rs232Protocol != value)
                {
                    m_rs232Protocol = value;
                    NotifyPropertyChanged(PROPERTY_RS232_PROTOCOL);
                }
            }
        }

        public bool SettingsReceived { get; set; }

        #endregion

        public DeviceSettingsRemoteObject(RemotingServiceIfc remoting) : base(5000)
        {
            m_remoting = remoting;
        }

        // --------------------------------------------------------------------
        #region [Public: Send]
        // --------------------------------------------------------------------
        //
        public void SendRS232Protocol(RS232Protocol rs232Protocol)
        {
            // Compares against the value last reported by the device, not the last requested one,
            // so a repeated request is sent again until a reply arrives.
            if (rs232Protocol != DeviceRS232Protocol)
                Send(VM_RS232_PROTOCOL, rs232Protocol);
        }
        //
        // --------------------------------------------------------------------
        #endregion [Public: Send]
        // --------------------------------------------------------------------

        #region [RemoteObjectAbs] 

        /// <summary>
        /// Will be called if remote partner sends data
        /// </summary>
        /// <param name="serializer"></param>
        protected override void Deserialize(Serializer serializer)
        {
            // Before any send, m_timeStampSend is DateTime.MinValue, so the logged time counts
            // from that.
            TimeSpan time = DateTime.UtcNow - m_timeStampSend;
            DebugOutput.WriteDebugMessage(String.Format("..device settings received ({0}ms)", time.TotalMilliseconds), DebugLevel.Detail);

            byte rs232Protocol;
            // The single byte here matches the single byte pushed by Serialize for the protocol
            // ID.
            serializer.Pop(out rs232Protocol);
            DeviceRS232Protocol = (RS232Protocol)rs232Protocol;

            SettingsReceived = true;
        }

        /// <summary>
        /// Will be called if this side sends data
        /// If this function returns true, data will be sent, otherwise not
        /// </summary>
        /// <param name="serializer"></param>
        /// <returns></returns>
        protected override bool Serialize(Serializer serializer)
        {
            bool isRequest = false;

            // Cleared on every send, so SettingsReceived turns true only after the reply to this
            // send.
            SettingsReceived = false;
            //
            UInt32 vmToSend = m_vmToSend;
            Object dataToSend = m_dataToSend;

            // VALUE TYPE: uint
            serializer.Push(vmToSend);

            // VALUE ID 
            if (vmToSend == VM_RS232_PROTOCOL)
            {
                // The enum is cast to a byte, so each protocol travels as one byte.
                byte rs232Protocol = ((byte)(RS232Protocol)dataToSend);
                serializer.Push(rs232Protocol);
            }
            //
            m_timeStampSend = DateTime.UtcNow;
            //
            if (isRequest)
                DebugOutput.WriteDebugMessage("device settings requested..", DebugLevel.Detail);
            else
                DebugOutput.WriteDebugMessage(String.Format("device settings {0} sent..", vmToSend), DebugLevel.Detail);

            // Always returns true, so every call sends; an ID other than VM_RS232_PROTOCOL goes
            // out with no payload.
            return true;
        }
        #endregion [RemoteObjectAbs] 

        #region [Private: Send]

        private void Send(UInt32 vmToSend, Object dataToSend)
        {
            // Both fields are set before m_remoting.Send because Serialize reads them; calling
            // Send again before serialization overwrites them.
            m_vmToSend = vmToSend;
            m_dataToSend = dataToSend;
            m_remoting.Send(UniqueId);
        }

        #endregion [Private: Send]

        /// <summary>
        /// This function must be present to handle property change notifications
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed after the null check cannot cause
            // a null call.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
