/*
 * Keeps the adult, pediatric and high-frequency trigger configurations in sync with a device over
 * a remoting service. The request and send methods stage an identifier byte and an optional
 * converted config in two shared fields, then pass only this object's id to the remoting service.
 * Serialize writes whatever was staged last. Deserialize reads all three configs back in a fixed
 * order and updates the properties, which raise PropertyChanged only when a value differs.
 * SettingsReceived marks whether a reply has been read since the last outgoing message.
 */
using System;
using System.ComponentModel;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;
using Welvirel.Base.Remoting.Interfaces;

namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    internal class TriggerConfigRemoteObject : RemoteObjectAbs, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public CitrexTriggerConfig DeviceAdultTrigger
        {
            get
            {
                return m_adultTrigger;
            }
            private set
            {
                // Equals is called on the incoming value, so a null value would throw; Deserialize
                // always passes a new instance. The comparison stops listeners from being notified
                // when the device reports an unchanged config.
                if (!value.Equals(m_adultTrigger))
                {
                    m_adultTrigger = value;
                    NotifyPropertyChanged(PROPERTY_ADULT_TRIGGER);
                }
            }
        }


        public CitrexTriggerConfig DevicePediatricTrigger
        {
            get
            {
                return m_pediatricTrigger;
            }
            private set
            {
                if (!value.Equals(m_pediatricTrigger))
                {
                    m_pediatricTrigger = value;
                    NotifyPropertyChanged(PROPERTY_PEDIATRIC_TRIGGER);
                }
            }
        }


        public CitrexTriggerConfig DeviceHighFrequencyTrigger
        {
            get
            {
                return m_highFrequencyTrigger;
            }
            private set
            {
                if (!value.Equals(m_highFrequencyTrigger))
                {
                    m_highFrequencyTrigger = value;
                    NotifyPropertyChanged(PROPERTY_HIGH_FREQUENCY_TRIGGER);
                }
            }
        }

        /// <summary>
        /// Serialize clears this and Deserialize sets it. It is true only once a reply has been
        /// read after the most recent outgoing message.
        /// </summary>
        public bool SettingsReceived
        {
            get;
            set;
        }

        /// <summary>
        /// These strings equal the property names, so PropertyChanged listeners can match them
        /// against the properties they watch.
        /// </summary>
        public const string PROPERTY_ADULT_TRIGGER = "DeviceAdultTrigger";
        public const string PROPERTY_PEDIATRIC_TRIGGER = "DevicePediatricTrigger";
        public const string PROPERTY_HIGH_FREQUENCY_TRIGGER = "DeviceHighFrequencyTrigger";

        /// <summary>
        /// The identifier is the first byte pushed. The values 0 to 2 choose which trigger the
        /// payload replaces. The value 255 carries no payload and asks the device for its settings.
        /// </summary>
        private const byte IDENTIFIER_ADULT = 0;
        private const byte IDENTIFIER_PEDIATRIC = 1;
        private const byte IDENTIFIER_HIGH_FREQUENCY = 2;
        private const byte IDENTIFIER_REQUEST_SETTINGS = 255;


        private readonly RemotingServiceIfc m_remoting;

        private CitrexTriggerConfig m_adultTrigger;
        private CitrexTriggerConfig m_pediatricTrigger;
        private CitrexTriggerConfig m_highFrequencyTrigger;

        /// <summary>
        /// Staging fields written by RequestSettings and the SendTriggerConfig methods and read by
        /// Serialize. A later call overwrites an earlier one.
        /// </summary>
        private byte m_triggerConfigToSendIdentifier;
        private CitrexTriggerConfig m_triggerConfigToSendData;


        public TriggerConfigRemoteObject(RemotingServiceIfc remoting)
            : base(4)
        {
            m_remoting = remoting;
        }


        /// <summary>
        /// Clears the staged data so Serialize pushes only the identifier.
        /// </summary>
        public void RequestSettings()
        {
            m_triggerConfigToSendIdentifier = IDENTIFIER_REQUEST_SETTINGS;
            m_triggerConfigToSendData = null;
            Send();
        }

        /// <summary>
        /// Sends only when the new config differs from the last adult config the device reported,
        /// or when none has arrived yet. The identifier and data are staged even when sending is
        /// skipped.
        /// </summary>
        public void SendTriggerConfigAdult(TriggerConfig config)
        {
            m_triggerConfigToSendIdentifier = IDENTIFIER_ADULT;
            m_triggerConfigToSendData = new CitrexTriggerConfig(config);
            if (m_adultTrigger == null || !m_adultTrigger.Equals(m_triggerConfigToSendData))
            {
                Send();
            }
        }

        public void SendTriggerConfigPediatric(TriggerConfig config)
        {
            m_triggerConfigToSendIdentifier = IDENTIFIER_PEDIATRIC;
            m_triggerConfigToSendData = new CitrexTriggerConfig(config);
            if (m_pediatricTrigger == null || !m_pediatricTrigger.Equals(m_triggerConfigToSendData))
            {
                Send();
            }
        }

        public void SendTriggerConfigHighFrequency(TriggerConfig config)
        {
            m_triggerConfigToSendIdentifier = IDENTIFIER_HIGH_FREQUENCY;
            m_triggerConfigToSendData = new CitrexTriggerConfig(config);
            if (m_highFrequencyTrigger == null || !m_highFrequencyTrigger.Equals(m_triggerConfigToSendData))
            {
                Send();
            }
        }


        /// <summary>
        /// Returns true on both paths. For a settings request, only the single identifier byte is
        /// written.
        /// </summary>
        protected override bool Serialize(Serializer serializer)
        {
            SettingsReceived = false;
            DebugOutput.WriteDebugMessage("trigger settings sent..", DebugLevel.Detail);
            serializer.Push(m_triggerConfigToSendIdentifier);
            if (m_triggerConfigToSendIdentifier == IDENTIFIER_REQUEST_SETTINGS)
            {
                return true;
            }
            SerializeTriggerConfigValues(serializer, m_triggerConfigToSendData);
            return true;
        }

        /// <summary>
        /// The device is expected to reply with all three configs back to back in adult, pediatric,
        /// high-frequency order. Each is read with the same nine-field layout, so a change to that
        /// order or layout shifts every later field.
        /// </summary>
        protected override void Deserialize(Serializer serializer)
        {
            DebugOutput.WriteDebugMessage("..trigger settings received", DebugLevel.Detail);
            DeviceAdultTrigger = DeserializeTriggerConfigValues(serializer);
            DevicePediatricTrigger = DeserializeTriggerConfigValues(serializer);
            DeviceHighFrequencyTrigger = DeserializeTriggerConfigValues(serializer);
            SettingsReceived = true;
        }


        /// <summary>
        /// The pop order and types must mirror SerializeTriggerConfigValues: three bytes, a float,
        /// a ushort, two bytes, a float and a ushort. The enum casts do not check the range of the
        /// byte read.
        /// </summary>
        private CitrexTriggerConfig DeserializeTriggerConfigValues(Serializer serializer)
        {
            CitrexTriggerConfig returnConfig = new CitrexTriggerConfig();

            byte tempByte;
            serializer.Pop(out tempByte);
            returnConfig.Source = (EnumIdentifiers.TriggerSource)tempByte;
            serializer.Pop(out tempByte);
            returnConfig.StartSignal = (EnumIdentifiers.TriggerSignal)tempByte;
            serializer.Pop(out tempByte);
            returnConfig.StartEdge = (EnumIdentifiers.TriggerEdge)tempByte;

            float tempFloat;
            serializer.Pop(out tempFloat);
            returnConfig.StartLevel = tempFloat;

            ushort tempUShort;
            serializer.Pop(out tempUShort);
            returnConfig.StartDelay = tempUShort;

            serializer.Pop(out tempByte);
            returnConfig.EndSignal = (EnumIdentifiers.TriggerSignal)tempByte;
            serializer.Pop(out tempByte);
            returnConfig.EndEdge = (EnumIdentifiers.TriggerEdge)tempByte;

            serializer.Pop(out tempFloat);
            returnConfig.EndLevel = tempFloat;

            serializer.Pop(out tempUShort);
            returnConfig.EndDelay = tempUShort;

            return returnConfig;
        }

        /// <summary>
        /// With a null config nothing is written, which leaves only the identifier in the message.
        /// </summary>
        private void SerializeTriggerConfigValues(Serializer serializer, CitrexTriggerConfig configToSerialize)
        {
            if (configToSerialize == null)
            {
                return;
            }
            byte tempByte = (byte)configToSerialize.Source;
            serializer.Push(tempByte);
            tempByte = (byte)configToSerialize.StartSignal;
            serializer.Push(tempByte);
            tempByte = (byte)configToSerialize.StartEdge;
            serializer.Push(tempByte);
            // The explicit float cast gives the width that DeserializeTriggerConfigValues reads
            // back with Pop(out float).
            float tempFloat = (float)configToSerialize.StartLevel;
            serializer.Push(tempFloat);
            ushort tempUShort = configToSerialize.StartDelay;
            serializer.Push(tempUShort);

            tempByte = (byte)configToSerialize.EndSignal;
            serializer.Push(tempByte);
            tempByte = (byte)configToSerialize.EndEdge;
            serializer.Push(tempByte);
            tempFloat = (float)configToSerialize.EndLevel;
            serializer.Push(tempFloat);
            tempUShort = configToSerialize.EndDelay;
            serializer.Push(tempUShort);
        }

        /// <summary>
        /// Only UniqueId is passed here. The payload comes from what Serialize reads from the
        /// staged fields.
        /// </summary>
        private void Send()
        {
            m_remoting.Send(UniqueId);
        }

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that an unsubscribe between the null
            // check and the call cannot cause a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }

        }
    }
}
