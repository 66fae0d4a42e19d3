/*
 * Keeps a local copy of one device's measurement settings and exposes each setting as a property
 * that raises PropertyChanged only when its value really changes. Deserialize reads a fixed
 * sequence of fields into those properties and then sets SettingsReceived. Serialize writes the
 * same fields in the same order, so the two methods must be changed together. Most Send methods do
 * nothing if the requested value equals the cached one; several update the cache first and then
 * call Send. Send records the value model id and the payload, then asks the remoting service to
 * transmit this object by its UniqueId.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Device.PF300Pro.RemoteObjects.EnumIdentifiers;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    /// <summary>
    /// Every setting property has a private setter except DeviceDisplayDimmingTimeout, so only
    /// Deserialize and the Send methods of this class change the cached values and raise their
    /// notifications.
    /// </summary>
    public class MeasurementSettingsRemoteObject : RemoteObjectAbs, INotifyPropertyChanged
    {
        #region Private Declarations
        /// <summary>
        /// Remoting service given to the constructor; Send hands it this object's UniqueId.
        /// </summary>
        private readonly RemotingServiceIfc m_remoting;

        // Value model IDs
        private const uint VM_REQUEST_SETTINGS = 0x00000000;
        private const uint VM_SCALE_X_AXIS = 0x00000fb1;
        private const uint VM_ANALOG_OUT1_VALUEMODEL_ID = 0x00000FB4;
        private const uint VM_ANALOG_OUT2_VALUEMODEL_ID = 0x00000FB5;
        private const uint VM_OWNER_DETAILS = 0x00000FA9;
        /// <summary>
        /// Selector values that can form the first element of an owner-details list, next to the
        /// text they apply to.
        /// </summary>
        private const byte OWNER_DETAILS_COMPANY = 0x00;
        private const byte OWNER_DETAILS_NAME = 0x01;
        private const uint VM_ETHERNET_IP_MODE = 0x00000bc7;
        private const uint VM_SCREEN_ROTATION_LOCKED = 0x00000fb6;
        private const uint VM_PRESSURE_COMPENSATION_TYPE = 0x00000fb9;
        private const uint VM_FILTER_TYPE = 0x00000fb8;
        private const uint VM_TRIGGER_MODE = 0x00000fb0;
        private const uint VM_GAS_TYPE = 0x00000FAA;
        private const uint VM_VOLUME_STANDARD = 0x00000FAB;
        private const uint VM_GAS_TYPE_OXYGENCONCENTRATION = 0x00000FAC;
        private const uint VM_HUMIDITY = 0x00001778;
        private const uint VM_BASEFLOW_SETTINGS = 0x00000fb3;
        /// <summary>
        /// Both base flow Send methods use VM_BASEFLOW_SETTINGS, and one of these selectors, placed
        /// first in the list, tells the two payloads apart.
        /// </summary>
        private const byte BASEFLOW_SETTINGS_ENABLED = 0x00;
        private const byte BASEFLOW_SETTINGS_VALUE = 0x01;
        private const uint VM_DISPLAY_DIMMING_ENABLED = 0x00000fc0;
        private const uint VM_DISPLAY_DIMMING_TIMEOUT = 0x00000fc1;
        private const uint VM_RS232_PROTOCOL = 0x00000bc0;
        private const uint VM_RESPIRATORY_PRESSURE_SOURCE = 0x00000fcf;

        /// <summary>
        /// The last value model id and payload passed to Send. They stay on the instance until the
        /// next Send call overwrites them.
        /// </summary>
        private uint m_vmToSend;
        private object m_dataToSend;
        #endregion

        #region Public Properties
        // Data notification implementation
        //--------------------------------------------------------------------------------
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each property below follows one pattern: a public name constant passed to
        /// PropertyChanged, a backing field, and a setter that stores and notifies only when the
        /// value differs. Assigning the same value again raises nothing.
        /// </summary>
        public const string PROPERTY_SCALE_X_AXIS = "DeviceScaleXAxis";
        private XAxisScale m_scaleXAxis;
        public XAxisScale DeviceScaleXAxis
        {
            get
            {
                return m_scaleXAxis;
            }
            private set
            {
                // Enum comparison by value. If Deserialize receives the same byte twice, the
                // second time raises no event.
                if (m_scaleXAxis != value)
                {
                    m_scaleXAxis = value;
                    NotifyPropertyChanged(PROPERTY_SCALE_X_AXIS);
                }
            }
        }

        public const string PROPERTY_ANALOG_OUT1_VM_ID = "DeviceAnalogOut1ValueModelId";
        private AnalogOutValueModelId m_analogOut1ValueModelId;
        public AnalogOutValueModelId DeviceAnalogOut1ValueModelId
        {
            get { return m_analogOut1ValueModelId; }
            private set
            {
                if (m_analogOut1ValueModelId != value)
                {
                    m_analogOut1ValueModelId = value;
                    NotifyPropertyChanged(PROPERTY_ANALOG_OUT1_VM_ID);
                }
            }
        }

        public const string PROPERTY_ANALOG_OUT2_VM_ID = "DeviceAnalogOut2ValueModelId";
        private AnalogOutValueModelId m_analogOut2ValueModelId;
        public AnalogOutValueModelId DeviceAnalogOut2ValueModelId
        {
            get { return m_analogOut2ValueModelId; }
            private set
            {
                if (m_analogOut2ValueModelId != value)
                {
                    m_analogOut2ValueModelId = value;
                    NotifyPropertyChanged(PROPERTY_ANALOG_OUT2_VM_ID);
                }
            }
        }

        public const string PROPERTY_OWNER_NAME = "DeviceOwnerName";
        private string m_ownerName;
        public string DeviceOwnerName
        {
            get { return m_ownerName; }
            private set
            {
                if (m_ownerName != value)
                {
                    m_ownerName = value;
                    NotifyPropertyChanged(PROPERTY_OWNER_NAME);
                }
            }
        }

        public const string PROPERTY_COMPANY_NAME = "DeviceCompanyName";
        private string m_companyName;
        public string DeviceCompanyName
        {
            get { return m_companyName; }
            private set
            {
                if (m_companyName != value)
                {
                    m_companyName = value;
                    NotifyPropertyChanged(PROPERTY_COMPANY_NAME);
                }
            }
        }

        public const string PROPERTY_ETHERNET_IP_MODE = "DeviceEthernetIpMode";
        private EthernetIpMode m_ethernetIpMode;
        public EthernetIpMode DeviceEthernetIpMode
        {
            get { return m_ethernetIpMode; }
            private set
            {
                if (m_ethernetIpMode != value)
                {
                    m_ethernetIpMode = value;
                    NotifyPropertyChanged(PROPERTY_ETHERNET_IP_MODE);
                }
            }
        }

        public const string PROPERTY_ETHERNET_IP_ADDR = "DeviceEthernetIpAddr";
        private string m_ethernetIpAddr;
        public string DeviceEthernetIpAddr
        {
            get { return m_ethernetIpAddr; }
            private set
            {
                if (m_ethernetIpAddr != value)
                {
                    m_ethernetIpAddr = value;
                    NotifyPropertyChanged(PROPERTY_ETHERNET_IP_ADDR);
                }
            }
        }

        public const string PROPERTY_ETHERNET_IP_MASK = "DeviceEthernetIpMask";
        private string m_ethernetSubnetMask;
        public string DeviceEthernetIpMask
        {
            get { return m_ethernetSubnetMask; }
            private set
            {
                if (m_ethernetSubnetMask != value)
                {
                    m_ethernetSubnetMask = value;
                    NotifyPropertyChanged(PROPERTY_ETHERNET_IP_MASK);
                }
            }
        }

        public const string PROPERTY_SCREEN_ROTATION_LOCKED = "DeviceScreenRotationLocked";
        private bool m_screenRotationLocked;
        public bool DeviceScreenRotationLocked
        {
            get { return m_screenRotationLocked; }
            private set
            {
                if (m_screenRotationLocked != value)
                {
                    m_screenRotationLocked = value;
                    NotifyPropertyChanged(PROPERTY_SCREEN_ROTATION_LOCKED);
                }
            }
        }

        /// <summary>
        /// Despite its text, this name is raised for the bool DynamicPressureCompensationEnabled,
        /// so subscribers must match on "DevicePressureCompensationType".
        /// </summary>
        public const string PROPERTY_PRESSURE_COMPENSATION_TYPE = "DevicePressureCompensationType";
        private bool m_dynamicPressureCompensationEnabled;
        public bool DynamicPressureCompensationEnabled
        {
            get { return m_dynamicPressureCompensationEnabled; }
            private set
            {
                if (m_dynamicPressureCompensationEnabled != value)
                {
                    m_dynamicPressureCompensationEnabled = value;
                    NotifyPropertyChanged(PROPERTY_PRESSURE_COMPENSATION_TYPE);
                }
            }
        }

        public const string PROPERTY_FILTER_TYPE = "DeviceFilterType";
        private FilterType m_filterType;
        public FilterType DeviceFilterType
        {
            get { return m_filterType; }
            private set
            {
                if (m_filterType != value)
                {
                    m_filterType = value;
                    NotifyPropertyChanged(PROPERTY_FILTER_TYPE);
                }
            }
        }

        public const string PROPERTY_TRIGGER_MODE = "DeviceTriggerMode";
        private TriggerMode m_triggerMode;
        public TriggerMode DeviceTriggerMode
        {
            get { return m_triggerMode; }
            private set
            {
                if (m_triggerMode != value)
                {
                    m_triggerMode = value;
                    NotifyPropertyChanged(PROPERTY_TRIGGER_MODE);
                }
            }
        }

        public const string PROPERTY_GAS_TYPE = "DeviceGasType";
        private GasType m_gasType;
        public GasType DeviceGasType
        {
            get { return m_gasType; }
            private set
            {
                if (m_gasType != value)
                {
                    m_gasType = value;
                    NotifyPropertyChanged(PROPERTY_GAS_TYPE);
                }
            }
        }

        public const string PROPERTY_VOLUME_STANDARD = "DeviceVolumeStandard";
        private VolumeStandard m_volumeStandard;
        public VolumeStandard DeviceVolumeStandard
        {
            get { return m_volumeStandard; }
            private set
            {
                if (m_volumeStandard != value)
                {
                    m_volumeStandard = value;
                    NotifyPropertyChanged(PROPERTY_VOLUME_STANDARD);
                }
            }
        }

        public const string PROPERTY_GASTYPE_OXYGENCONCENTRATION = "DeviceGasTypeOxygenConcentration";
        /// <summary>
        /// float.Equals is used instead of != so that NaN replaced by NaN counts as unchanged. With
        /// != (NaN != NaN is true), that case would notify every time.
        /// </summary>
        private float m_gasTypeOxygenConcentrationPercent;
        public float DeviceGasTypeOxygenConcentration
        {
            get { return m_gasTypeOxygenConcentrationPercent; }
            private set
            {
                if(!m_gasTypeOxygenConcentrationPercent.Equals(value))
                {
                    m_gasTypeOxygenConcentrationPercent = value;
                    NotifyPropertyChanged(PROPERTY_GASTYPE_OXYGENCONCENTRATION);
                }
            }
        }
        public const string PROPERTY_ULF_GAS_TYPE = "DeviceUlfGasType";
        private UlfGasType m_ulfGasType;
        public UlfGasType DeviceUlfGasType
        {
            get { return m_ulfGasType; }
            private set
            {
                if (m_ulfGasType != value)
                {
                    m_ulfGasType = value;
                    NotifyPropertyChanged(PROPERTY_ULF_GAS_TYPE);
                }
            }
        }

        public const string PROPERTY_ULF_VOLUME_STANDARD = "DeviceUlfVolumeStandard";
        private UlfVolumeStandard m_ulfVolumeStandard;
        public UlfVolumeStandard DeviceUlfVolumeStandard
        {
            get { return m_ulfVolumeStandard; }
            private set
            {
                if (m_ulfVolumeStandard != value)
                {
                    m_ulfVolumeStandard = value;
                    NotifyPropertyChanged(PROPERTY_ULF_VOLUME_STANDARD);
                }
            }
        }

        public const string PROPERTY_HUMIDITY = "DeviceHumidity";
        private float m_humidityPercent;
        public float DeviceHumidity
        {
            get { return m_humidityPercent; }
            private set
            {
                if (!m_humidityPercent.Equals(value))
                {
                    m_humidityPercent = value;
                    NotifyPropertyChanged(PROPERTY_HUMIDITY);
                }
            }
        }

        /// <summary>
        /// This notification belongs to DeviceBaseFlowMode, so handlers must listen for
        /// "DeviceBaseFlowEnabled" rather than the property name.
        /// </summary>
        public const string PROPERTY_BASEFLOW_ENABLED = "DeviceBaseFlowEnabled";
        private BaseFlowMode m_baseFlowMode;
        public BaseFlowMode DeviceBaseFlowMode
        {
            get { return m_baseFlowMode; }
            private set
            {
                if (m_baseFlowMode != value)
                {
                    m_baseFlowMode = value;
                    NotifyPropertyChanged(PROPERTY_BASEFLOW_ENABLED);
                }
            }
        }

        public const string PROPERTY_BASEFLOW_VALUE = "DeviceBaseFlowValue";
        private float m_baseFlowValue;
        public float DeviceBaseFlowValue
        {
            get { return m_baseFlowValue; }
            private set
            {
                // Same NaN-aware float comparison as the oxygen concentration setter.
                if (!m_baseFlowValue.Equals(value))
                {
                    m_baseFlowValue = value;
                    NotifyPropertyChanged(PROPERTY_BASEFLOW_VALUE);
                }
            }
        }

        public const string PROPERTY_OPTION_OXYGEN_ENABLED = "DeviceOxygenOptionEnabled";
        private bool m_oxygenOptionEnabled;
        public bool DeviceOxygenOptionEnabled
        {
            get { return m_oxygenOptionEnabled; }
            private set
            {
                if (m_oxygenOptionEnabled != value)
                {
                    m_oxygenOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_OXYGEN_ENABLED);
                }
            }
        }

        public const string PROPERTY_OPTION_MONITORING_ENABLED = "DeviceMonitoringOptionEnabled";
        private bool m_monitoringOptionEnabled;
        public bool DeviceMonitoringOptionEnabled
        {
            get { return m_monitoringOptionEnabled; }
            private set
            {
                if (m_monitoringOptionEnabled != value)
                {
                    m_monitoringOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_MONITORING_ENABLED);
                }
            }
        }

        public const string PROPERTY_DISPLAY_DIMMING_ENABLED = "DeviceDisplayDimmingEnabled";
        private bool m_displayDimmingEnabled;
        public bool DeviceDisplayDimmingEnabled
        {
            get { return m_displayDimmingEnabled; }
            private set
            {
                if (m_displayDimmingEnabled != value)
                {
                    m_displayDimmingEnabled = value;
                    NotifyPropertyChanged(PROPERTY_DISPLAY_DIMMING_ENABLED);
                }
            }
        }

        public const string PROPERTY_DISPLAY_DIMMING_TIMEOUT = "DeviceDisplayDimmingTimeout";
        private uint m_displayDimmingTimeout;
        /// <summary>
        /// This is the only setting with a public setter. Outside code can change it and trigger
        /// PropertyChanged without anything being sent.
        /// </summary>
        public uint DeviceDisplayDimmingTimeout
        {
            get { return m_displayDimmingTimeout; }
            set
            {
                if (m_displayDimmingTimeout != value)
                {
                    m_displayDimmingTimeout = value;
                    NotifyPropertyChanged(PROPERTY_DISPLAY_DIMMING_TIMEOUT);
                }
            }
        }

        public const string PROPERTY_OPTION_TSI4000PROTOCOL_ENABLED = "DeviceTSI4000ProtocolOptionEnabled";
        private bool m_tsi4000ProtocolOptionEnabled;
        public bool DeviceTSI4000ProtocolOptionEnabled
        {
            get { return m_tsi4000ProtocolOptionEnabled; }
            private set
            {
                if (m_tsi4000ProtocolOptionEnabled != value)
                {
                    m_tsi4000ProtocolOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_TSI4000PROTOCOL_ENABLED);
                }
            }
        }

        public const string PROPERTY_RS232_PROTOCOL = "DeviceRS232Protocol";
        private RS232Protocol m_rs232Protocol;
        public RS232Protocol DeviceRS232Protocol
        {
            get { return m_rs232Protocol; }
            private set
            {
                if (m_rs232Protocol != value)
                {
                    m_rs232Protocol = value;
                    NotifyPropertyChanged(PROPERTY_RS232_PROTOCOL);
                }
            }
        }

        public const string PROPERTY_OPTION_FLOWLAB_ENABLED = "DeviceFlowLabOptionEnabled";
        private bool m_flowLabOptionEnabled;
        public bool DeviceFlowLabOptionEnabled
        {
            get { return m_flowLabOptionEnabled; }
            private set
            {
                if (m_flowLabOptionEnabled != value)
                {
                    m_flowLabOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_FLOWLAB_ENABLED);
                }
            }
        }

        public const string PROPERTY_RESPIRATORY_PRESSURE_SOURCE = "DeviceRespiratoryPressureSource";
        private RespiratoryPressureSource m_respiratoryPressureSource;
        public RespiratoryPressureSource DeviceRespiratoryPressureSource
        {
            get { return m_respiratoryPressureSource; }
            private set
            {
                if (m_respiratoryPressureSource != value)
                {
                    m_respiratoryPressureSource = value;
                    NotifyPropertyChanged(PROPERTY_RESPIRATORY_PRESSURE_SOURCE);
                }
            }
        }

        /// <summary>
        /// Deserialize sets this to true after its last field. The public setter lets callers clear
        /// it before waiting for the next reply.
        /// </summary>
        public bool SettingsReceived { get; set; }

        #endregion

        /// <summary>
        /// Passes 5001 to the base class. The options and request objects use 5003 and 5004.
        /// </summary>
        public MeasurementSettingsRemoteObject(RemotingServiceIfc remoting)
            : base(5001)
        {
            m_remoting = remoting;
        }

        public void RequestSettings()
        {
        }

        public void SendScaleXAxis(XAxisScale newValue) {
        }

        public void SendAnalogOut1ValueModelId(AnalogOutValueModelId newValue)
        {
        }

        /// <summary>
        /// The cache is compared but not updated here. Calling again with the same differing value
        /// therefore sends again, and no PropertyChanged is raised.
        /// </summary>
        public void SendAnalogOut2ValueModelId(AnalogOutValueModelId newValue)
        {
            if(newValue != DeviceAnalogOut2ValueModelId)
            {
                Send(VM_ANALOG_OUT2_VALUEMODEL_ID, newValue);
            }
        }

        public void SendOwnerName(string newOwnerName)
        {
            // newOwnerName must not be null, because Equals is called on it. A null cached
            // DeviceOwnerName just compares unequal.
            if(!newOwnerName.Equals(DeviceOwnerName))
            {
                // Lays out the owner details as two elements: the OWNER_DETAILS_NAME selector,
                // then the text.
                List<object> ownerDetailsList = new List<object>();
                ownerDetailsList.Add(OWNER_DETAILS_NAME);
                ownerDetailsList.Add(newOwnerName);
            }
        }

        public void SendOwnerCompany(string newCompanyName)
        {
            // newCompanyName must not be null. The check is against the cached DeviceCompanyName.
            if (!newCompanyName.Equals(DeviceCompanyName))
            {
                List<object> ownerDetailsList = new List<object>();
                ownerDetailsList.Add(OWNER_DETAILS_COMPANY);
                ownerDetailsList.Add(newCompanyName);
            }
        }

        public void SendEthernetConfiguration(EthernetIpMode newMode, string newIpAddr, string newIpMask)
        {
            // Any one of the three values differing counts as a change. Because || short-circuits,
            // newIpAddr.Equals runs only when the mode matches, so a null address throws only in
            // that case. The same holds for the mask, which is checked only when both mode and
            // address match.
            if (newMode != DeviceEthernetIpMode ||
                !newIpAddr.Equals(DeviceEthernetIpAddr) ||
                !newIpMask.Equals(DeviceEthernetIpMask))
            {
                // The order is mode, address, mask; the cached Ethernet properties are not
                // touched.
                List<object> ethernetIpParams = new List<object>();
                ethernetIpParams.Add(newMode);
                ethernetIpParams.Add(newIpAddr);
                ethernetIpParams.Add(newIpMask);
            }
        }

        public void SendScreenRotationLocked(bool newValue) {
        }

        public void SendDynamicPressureCompensationEnabled(bool newValue)
        {
            if (newValue != DynamicPressureCompensationEnabled)
            {
                // The cache is updated before sending, so PropertyChanged fires first and an
                // immediate repeat call with the same value does nothing.
                DynamicPressureCompensationEnabled = newValue;
                Send(VM_PRESSURE_COMPENSATION_TYPE, newValue);
            }
        }

        public void SendFilterType(FilterType newValue)
        {
            if (newValue != DeviceFilterType)
            {
                // Same pattern: compare, cache, notify, then send under this setting's value model
                // id.
                DeviceFilterType = newValue;
                Send(VM_FILTER_TYPE, newValue);
            }
        }

        public void SendTriggerMode(TriggerMode newValue)
        {
            if (newValue != DeviceTriggerMode)
            {
                DeviceTriggerMode = newValue;
                Send(VM_TRIGGER_MODE, newValue);
            }
        }

        public void SendGasType(GasType newGasType)
        {
            if(newGasType != DeviceGasType)
            {
                // The enum value is boxed into the object payload passed to Send.
                DeviceGasType = newGasType;
                Send(VM_GAS_TYPE, newGasType);
            }
        }

        public void SendVolumeStandard(VolumeStandard newValue)
        {
            if(newValue != DeviceVolumeStandard)
            {
                DeviceVolumeStandard = newValue;
                Send(VM_VOLUME_STANDARD, newValue);
            }
        }

        /// <summary>
        /// float.Equals keeps a repeated NaN from being sent twice, just as in the property setter.
        /// </summary>
        public void SendGasTypeOxygenConcentration(float newValue)
        {
            if(!newValue.Equals(DeviceGasTypeOxygenConcentration))
            {
                DeviceGasTypeOxygenConcentration = newValue;
                Send(VM_GAS_TYPE_OXYGENCONCENTRATION, newValue);
            }
        }

        /// <summary>
        /// Sends under VM_GAS_TYPE, the same id SendGasType uses, but caches the value in the
        /// separate DeviceUlfGasType.
        /// </summary>
        public void SendUlfGasType(UlfGasType newGasType)
        {
            if (newGasType != DeviceUlfGasType)
            {
                DeviceUlfGasType = newGasType;
                Send(VM_GAS_TYPE, newGasType);
            }
        }

        /// <summary>
        /// Shares VM_VOLUME_STANDARD with SendVolumeStandard while keeping its own cached property.
        /// </summary>
        public void SendUlfVolumeStandard(UlfVolumeStandard newValue)
        {
            if (newValue != DeviceUlfVolumeStandard)
            {
                DeviceUlfVolumeStandard = newValue;
                Send(VM_VOLUME_STANDARD, newValue);
            }
        }

        /// <summary>
        /// Humidity is not part of Serialize or Deserialize, so in this class DeviceHumidity
        /// changes only through this method.
        /// </summary>
        public void SendHumidity(float newValue) {
            if (!newValue.Equals(DeviceHumidity)) {
                DeviceHumidity = newValue;
                Send(VM_HUMIDITY, newValue);
            }
        }

        public void SendBaseFlowEnabled(BaseFlowMode newBaseFlowMode)
        {
            if(newBaseFlowMode != DeviceBaseFlowMode)
            {
                DeviceBaseFlowMode = newBaseFlowMode;
                // The payload is a two-element list, selector BASEFLOW_SETTINGS_ENABLED followed
                // by the mode, so the receiver can tell it apart from a base flow value on the
                // same id.
                List<object> baseFlowSettings = new List<object>();
                baseFlowSettings.Add(BASEFLOW_SETTINGS_ENABLED);
                baseFlowSettings.Add(newBaseFlowMode);
                Send(VM_BASEFLOW_SETTINGS, baseFlowSettings);
            }
        }

        public void SendBaseFlowValue(float newBaseFlowValue)
        {
            if(!newBaseFlowValue.Equals(DeviceBaseFlowValue))
            {
                DeviceBaseFlowValue = newBaseFlowValue;
                // The value is sent as given, without the 60000 scaling that Serialize applies to
                // the same field.
                List<object> baseFlowSettings = new List<object>();
                baseFlowSettings.Add(BASEFLOW_SETTINGS_VALUE);
                baseFlowSettings.Add(newBaseFlowValue);
                Send(VM_BASEFLOW_SETTINGS, baseFlowSettings);
            }
        }

        public void SendDisplayDimmingEnabled(bool enabled) {
        }

        public void SendDisplayDimmingTimeout(uint timeout) {
        }

        public void SendRS232Protocol(RS232Protocol rs232Protocol)
        {
        }

        public void SendRespiratoryPressureSource(RespiratoryPressureSource newRespiratoryPressureSource)
        {
            if (newRespiratoryPressureSource != DeviceRespiratoryPressureSource)
            {
                DeviceRespiratoryPressureSource = newRespiratoryPressureSource;
                Send(VM_RESPIRATORY_PRESSURE_SOURCE, newRespiratoryPressureSource);
            }
        }

        #region Serializing
        //--------------------------------------------------------------------------------
        protected override bool Serialize(Serializer serializer)
        {
            // The order here is the wire layout and must match Deserialize exactly. Each enum is
            // narrowed to one byte by its cast.
            serializer.Push((byte)DeviceRespiratoryPressureSource);
            serializer.Push(DynamicPressureCompensationEnabled);
            serializer.Push((byte)DeviceFilterType);
            serializer.Push((byte)DeviceTriggerMode);
            serializer.Push((byte)DeviceGasType);
            serializer.Push((byte)DeviceVolumeStandard);
            serializer.Push(DeviceGasTypeOxygenConcentration);
            serializer.Push((byte)DeviceBaseFlowMode);
            // The base flow value is divided by 60000 for the wire. For example, a cached 30 is
            // pushed as 0.0005.
            serializer.Push(DeviceBaseFlowValue / 60000.0f);
            serializer.Push((byte)DeviceUlfGasType);
            serializer.Push((byte)DeviceUlfVolumeStandard);
            return true;
        }

        /// <summary>
        /// Reads the fields in the same order Serialize writes them. Each value goes through its
        /// property setter, so notifications fire only for fields that changed, and in read order.
        /// </summary>
        protected override void Deserialize(Serializer serializer)
        {
            // One byte variable is reused for every enum field.
            byte b;
            serializer.Pop(out b);
            // The enum casts do not validate. A byte with no matching member is stored as that
            // numeric value.
            DeviceRespiratoryPressureSource = (RespiratoryPressureSource) b;
            bool dpcSavedValue;
            serializer.Pop(out dpcSavedValue);
            DynamicPressureCompensationEnabled = dpcSavedValue;
            serializer.Pop(out b);
            DeviceFilterType = (FilterType)b;
            serializer.Pop(out b);
            DeviceTriggerMode = (TriggerMode)b;
            serializer.Pop(out b);
            DeviceGasType = (GasType)b;
            serializer.Pop(out b);
            DeviceVolumeStandard = (VolumeStandard)b;
            float gasTypeOCSavedValue;
            serializer.Pop(out gasTypeOCSavedValue);
            DeviceGasTypeOxygenConcentration = gasTypeOCSavedValue;
            serializer.Pop(out b);
            DeviceBaseFlowMode = (BaseFlowMode) b;
            float baseFlowSavedValue;
            serializer.Pop(out baseFlowSavedValue);
            // Reverses the Serialize scaling. A received 0.0005 becomes a cached 30.
            DeviceBaseFlowValue = baseFlowSavedValue * 60000.0f;
            serializer.Pop(out b);
            DeviceUlfGasType = (UlfGasType)b;
            // Logs the received value at standard debug level after the cast, so an undefined
            // member shows as its number.
            telvarel.FlowLab.Debug.DebugOutput.WriteDebugMessage("DeviceUlfGasType: " + DeviceUlfGasType.ToString(), telvarel.FlowLab.Debug.DebugLevel.Standard);
            serializer.Pop(out b);
            DeviceUlfVolumeStandard = (UlfVolumeStandard)b;
            // Set only after every field has been assigned, so an observer on the same thread that
            // sees true reads a complete set.
            SettingsReceived = true;
        }

        //--------------------------------------------------------------------------------
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // The event is raised only when at least one handler is subscribed; with none, nothing
            // happens.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        //--------------------------------------------------------------------------------
        private void Send(uint vmToSend, object dataToSend)
        {
            // Only UniqueId is passed to the remoting service. The value model id and payload stay
            // on these fields, and each call overwrites the previous pair.
            m_vmToSend = vmToSend;
            m_dataToSend = dataToSend;
            m_remoting.Send(UniqueId);
        }
        #endregion
    }
}
