/*
 * Exchanges the three trigger configurations (adult, pediatric, high frequency) with a device
 * through a remoting service and exposes the last values the device reported as change-notifying
 * properties. Outgoing data goes from a SendTriggerConfig* call into shared fields, then Send,
 * then Serialize, which writes the selected mode and the configuration. Incoming data arrives in
 * Deserialize, which reads a mode byte, decodes the matching configuration and assigns it to the
 * matching property. Levels are converted between the units used on the wire and in the client:
 * flow between m³/s and L/min, and pressure between Pa and mbar.
 */
using System;
using System.ComponentModel;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Debug;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    internal class TriggerSettingsRemoteObject : RemoteObjectAbs, INotifyPropertyChanged
    {
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constants

        public const string PROPERTY_ADULT_TRIGGER = "DeviceAdultTrigger";
        public const string PROPERTY_PEDIATRIC_TRIGGER = "DevicePediatricTrigger";
        public const string PROPERTY_HIGH_FREQUENCY_TRIGGER = "DeviceHighFrequencyTrigger";

        private const byte IDENTIFIER_ADULT = 0;
        private const byte IDENTIFIER_PEDIATRIC = 1;
        private const byte IDENTIFIER_HIGH_FREQUENCY = 2;
        private const byte IDENTIFIER_REQUEST_SETTINGS = 0xFF;

        // conversion constants
        private const float M3PERS_TO_LPERMIN = 60000;
        /// <summary>
        /// Reciprocal of the flow factor, so 30 L/min × (1/60000) = 0.0005 m³/s, the inverse of
        /// 0.0005 × 60000 = 30.
        /// </summary>
        private const float LPERMIN_TO_M3PERS = 1 / M3PERS_TO_LPERMIN;
        /// <summary>
        /// Pressure read from the device in Pa is scaled to mbar: 150 Pa × 0.01 = 1.5 mbar. The
        /// next constant reverses it: 2 mbar × 100 = 200 Pa.
        /// </summary>
        private const float PA_TO_MBAR = 1.0f / 100.0f;
        private const float MBAR_TO_PAR = 100.0f;

        #endregion

        #region Fields

        private readonly RemotingServiceIfc m_remoting;
        /// <summary>
        /// The three trigger fields hold what the device last reported, not what was last sent.
        /// They stay null until the first Deserialize for that mode.
        /// </summary>
        private CitrexTriggerConfig m_adultTrigger;
        private CitrexTriggerConfig m_pediatricTrigger;
        private CitrexTriggerConfig m_highFrequencyTrigger;
        /// <summary>
        /// Mode written as the first byte of an outgoing message. The SendTriggerConfig* methods
        /// set it alongside the pending configuration.
        /// </summary>
        private EnumIdentifiers.TriggerMode m_triggerMode; 
        /// <summary>
        /// Configuration waiting to be serialized. A null value makes Serialize write no payload,
        /// which RequestSettings relies on.
        /// </summary>
        private CitrexTriggerConfig m_triggerConfigToSendData;
        
        #endregion

        #region Properties
        
        public CitrexTriggerConfig DeviceAdultTrigger
        {
            get { return m_adultTrigger; }
            // The setters raise PropertyChanged only when the CitrexTriggerConfig equality check
            // reports a difference. Receiving an identical configuration again therefore notifies
            // nobody.
            private set
            {
                if (!value.Equals(m_adultTrigger))
                {
                    m_adultTrigger = value;
                    NotifyPropertyChanged(PROPERTY_ADULT_TRIGGER);
                }
            }
        }

        public CitrexTriggerConfig DevicePediatricTrigger 
        {
            get { return m_pediatricTrigger; }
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
            get { return m_highFrequencyTrigger; }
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
        /// Cleared each time Serialize runs and set again by Deserialize. It therefore tells
        /// whether a reply has arrived since the last outgoing message.
        /// </summary>
        public bool SettingsReceived { get; set; }
        
        #endregion

        #region Construction, Finalization

        public TriggerSettingsRemoteObject(RemotingServiceIfc remoting)
            : base(5002)
        {
            m_remoting = remoting;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clearing the pending configuration makes the outgoing message carry no payload, not even
        /// the mode byte. It is sent as a bare request under this object's id.
        /// </summary>
        public void RequestSettings()
        {
            m_triggerConfigToSendData = null;
            Send();
        }
        
        /// <summary>
        /// The pending data and mode are stored before the check, so Serialize can read them
        /// whenever it runs. Sending is skipped when the device has already reported an equal adult
        /// configuration. When nothing has been received yet, the configuration is always sent.
        /// </summary>
        public void SendTriggerConfigAdult(telvarel.FlowLab.Model.TriggerConfig config)
        {
            m_triggerConfigToSendData = new CitrexTriggerConfig(config);
            m_triggerMode = EnumIdentifiers.TriggerMode.Adult;

            if (m_adultTrigger == null || !m_adultTrigger.Equals(m_triggerConfigToSendData)) Send();
        }

        public void SendTriggerConfigPediatric(telvarel.FlowLab.Model.TriggerConfig config)
        {
            m_triggerConfigToSendData = new CitrexTriggerConfig(config);
            m_triggerMode = EnumIdentifiers.TriggerMode.Pediatric;

            if (m_pediatricTrigger == null || !m_pediatricTrigger.Equals(m_triggerConfigToSendData)) Send();
        }

        public void SendTriggerConfigHighFrequency(telvarel.FlowLab.Model.TriggerConfig config)
        {
            m_triggerConfigToSendData = new CitrexTriggerConfig(config);
            m_triggerMode = EnumIdentifiers.TriggerMode.HighFreq;

            if (m_highFrequencyTrigger == null || !m_highFrequencyTrigger.Equals(m_triggerConfigToSendData)) Send();
        }

        /// <summary>
        /// Always reports success, including when no configuration is pending and nothing is
        /// pushed.
        /// </summary>
        protected override bool Serialize(Serializer serializer)
        {
            SettingsReceived = false;
            
            DebugOutput.WriteDebugMessage("trigger settings sent..", DebugLevel.Detail);

            SerializeTriggerConfigValues(serializer, m_triggerConfigToSendData);
            
            return true;
        }

        /// <summary>
        /// The first byte selects which of the three properties receives the decoded values. The
        /// wire layout after it matches what SerializeTriggerConfigValues writes after its own mode
        /// byte.
        /// </summary>
        protected override void Deserialize(Serializer serializer)
        {
            byte flag;
            serializer.Pop(out flag);

            EnumIdentifiers.TriggerMode mode = (EnumIdentifiers.TriggerMode)flag;

            // A flag that matches no case reads nothing further. SettingsReceived is still set to
            // true below.
            switch (mode)
            {
                case EnumIdentifiers.TriggerMode.Adult:
                    DeviceAdultTrigger = DeserializeTriggerConfigValues(serializer);
                    DebugOutput.WriteDebugMessage("adult trigger settings received", DebugLevel.Detail);
                    break;
                case EnumIdentifiers.TriggerMode.Pediatric:
                    DevicePediatricTrigger = DeserializeTriggerConfigValues(serializer);
                    DebugOutput.WriteDebugMessage("pediatric trigger settings received", DebugLevel.Detail);
                    break;
                case EnumIdentifiers.TriggerMode.HighFreq:
                    DeviceHighFrequencyTrigger = DeserializeTriggerConfigValues(serializer);
                    DebugOutput.WriteDebugMessage("high freq trigger settings received", DebugLevel.Detail);
                    break;
            }

            SettingsReceived = true;
        }

        /// <summary>
        /// Reads fields in the exact order SerializeTriggerConfigValues pushes them: source, start
        /// signal, start edge, start level, start delay, end signal, end edge, end level, end
        /// delay. Any change to one side must be mirrored on the other.
        /// </summary>
        private CitrexTriggerConfig DeserializeTriggerConfigValues(Serializer serializer)
        {
            // deserialize trigger configuration
            CitrexTriggerConfig config = new CitrexTriggerConfig();
            byte tmpVal;

            serializer.Pop(out tmpVal);
            config.Source = (EnumIdentifiers.TriggerSource)tmpVal;

            serializer.Pop(out tmpVal);
            config.StartSignal = (EnumIdentifiers.TriggerSignal)tmpVal;

            serializer.Pop(out tmpVal);
            config.StartEdge = (EnumIdentifiers.TriggerEdge)tmpVal;

            DebugOutput.WriteDebugMessage("start source " + config.Source + " signal " + config.StartSignal + " start edge " + config.StartEdge, DebugLevel.Detail);

            float startLevel;

            serializer.Pop(out startLevel);

            // The signal type read just before decides the unit. A flow level of 0.0005 m³/s
            // becomes 30 L/min, and any other signal is treated as pressure, so 150 Pa becomes 1.5
            // mbar.
            if (config.StartSignal == EnumIdentifiers.TriggerSignal.Flow)
            {
                startLevel *= M3PERS_TO_LPERMIN;
            }
            else
            {
                startLevel *= PA_TO_MBAR;
            }

            config.StartLevel = startLevel;

            ushort tmpUnsignedShort;

            // Delays are carried as unsigned 16-bit values and copied without conversion.
            serializer.Pop(out tmpUnsignedShort);
            config.StartDelay = tmpUnsignedShort;

            serializer.Pop(out tmpVal);
            config.EndSignal = (EnumIdentifiers.TriggerSignal)tmpVal;

            serializer.Pop(out tmpVal);
            config.EndEdge = (EnumIdentifiers.TriggerEdge)tmpVal;

            float endLevel;

            serializer.Pop(out endLevel);

            if (config.EndSignal == EnumIdentifiers.TriggerSignal.Flow)
            {
                endLevel *= M3PERS_TO_LPERMIN;
            }
            else
            {
                endLevel *= PA_TO_MBAR;
            }

            config.EndLevel = endLevel;

            serializer.Pop(out tmpUnsignedShort);
            config.EndDelay = tmpUnsignedShort;

            return config;
        }

        private void SerializeTriggerConfigValues(Serializer serializer, CitrexTriggerConfig configToSerialize)
        {
            // Covers the request case, where nothing is written.
            if (configToSerialize == null)  return;

            byte tmpVal = (byte)m_triggerMode;
            serializer.Push(tmpVal);

            tmpVal = (byte)configToSerialize.Source;
            serializer.Push(tmpVal);

            tmpVal = (byte)configToSerialize.StartSignal;
            serializer.Push(tmpVal);

            tmpVal = (byte)configToSerialize.StartEdge;
            serializer.Push(tmpVal);

            // Levels are narrowed to float before scaling. The signal type chooses the factor, so
            // 30 L/min goes out as 0.0005 m³/s and 2 mbar goes out as 200 Pa.
            float startLevel = (float)configToSerialize.StartLevel;

            if (configToSerialize.StartSignal == EnumIdentifiers.TriggerSignal.Flow)
            {
                startLevel *= LPERMIN_TO_M3PERS;
            }
            else
            {
                startLevel *= MBAR_TO_PAR;
            }

            serializer.Push(startLevel);

            // Delays are pushed as raw unsigned 16-bit values, with no unit conversion.
            ushort tmpUnsignedShort = configToSerialize.StartDelay;
            serializer.Push(tmpUnsignedShort);

            tmpVal = (byte)configToSerialize.EndSignal;
            serializer.Push(tmpVal);

            tmpVal = (byte)configToSerialize.EndEdge;
            serializer.Push(tmpVal);

            float endLevel = (float)configToSerialize.EndLevel;

            if (configToSerialize.EndSignal == EnumIdentifiers.TriggerSignal.Flow)
            {
                endLevel *= LPERMIN_TO_M3PERS;
            }
            else
            {
                endLevel *= MBAR_TO_PAR;
            }

            serializer.Push(endLevel);

            tmpUnsignedShort = configToSerialize.EndDelay;
            serializer.Push(tmpUnsignedShort);
        }

        /// <summary>
        /// Hands only this object's id to the remoting service. The message content is produced
        /// through the Serialize override.
        /// </summary>
        private void Send()
        {
            m_remoting.Send(UniqueId);
        }

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // The handler is copied into a local first, so a subscriber removed after the null
            // check cannot leave a null delegate to be invoked.
            PropertyChangedEventHandler handler = PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #endregion
    }
}
