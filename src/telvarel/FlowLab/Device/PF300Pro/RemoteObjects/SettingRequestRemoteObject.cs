/*
 * Asks the device for a group of settings by sending a single byte that selects measurement,
 * device or trigger settings. Each Request method stores its request type before calling Send,
 * because Serialize reads that field when the remoting service serializes this object.
 * SettingsReceived is cleared when a request is written out and set when any reply is
 * deserialized, so it shows whether a reply has come since the last request. The reply's content
 * is not read here.
 */
using System.ComponentModel;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Device.PF300Pro.RemoteObjects.EnumIdentifiers;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    class SettingRequestRemoteObject : RemoteObjectAbs, INotifyPropertyChanged
    {
        private readonly RemotingServiceIfc m_remoting;
        /// <summary>
        /// Serialize reads this field, so it must be set before Send is called, as each Request
        /// method does.
        /// </summary>
        private RequestType m_requestType;
        public bool SettingsReceived { get; set; }

        public SettingRequestRemoteObject(RemotingServiceIfc remoting)
            : base(5004)
        {
            m_remoting = remoting;
        }

        public void RequestMeasurementSettings()
        {
            m_requestType = RequestType.MeasurementSettings;
            Send();
        }

        public void RequestDeviceSettings()
        {
            m_requestType = RequestType.DeviceSettings; 
            Send();
        }

        public void RequestTriggerSettings()
        {
            m_requestType = RequestType.TriggerSettings;
            Send();
        }

        protected override bool Serialize(Serializer serializer)
        {
            // Clearing the flag at write time rather than in the Request methods ties it to the
            // moment a request actually goes out.
            SettingsReceived = false;
            telvarel.FlowLab.Debug.DebugOutput.WriteDebugMessage("trigger settings sent..", telvarel.FlowLab.Debug.DebugLevel.Detail);

            // The request type is narrowed to one byte, and that byte is the whole payload.
            serializer.Push((byte)m_requestType);
            return true;
        }

        /// <summary>
        /// The serializer is not read, so any reply sent to id 5004 marks settings as received.
        /// </summary>
        protected override void Deserialize(Serializer serializer)
        {
            // Settings Received
            SettingsReceived = true;
        }

        private void Send()
        {
            // Passes only UniqueId. The request type travels through m_requestType.
            m_remoting.Send(UniqueId);
        }

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Data notification implementation
        //--------------------------------------------------------------------------------
        public event PropertyChangedEventHandler PropertyChanged;

    }
}
