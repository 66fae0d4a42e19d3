/*
 * Keeps a local copy of a device's configuration and sends single setting changes to it through a
 * remoting service. Each Send... method compares its argument with the cached property and, only
 * when they differ, hands an identifier and a payload to Send. Send stores both in shared fields
 * and asks the remoting service to transmit this object. Serialize, the override that writes this
 * object's outgoing data, reads those fields back and pushes the identifier, then a payload whose
 * layout depends on it. Deserialize pops a full settings block in a fixed order and assigns every
 * property, and each setter raises PropertyChanged only on a real change. SettingsReceived goes
 * false when a send is serialized and true once a full block has been read.
 */
using Welvirel.Base.Remoting.Interfaces;
using telvarel.FlowLab.Device.Citrex.RemoteObjects.EnumIdentifiers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;

namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    /// <summary>
    /// This remote object holds device configuration received from the Citrex side.
    /// </summary>
    public class DeviceConfigRemoteObject : RemoteObjectAbs, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Identifier for the device X axis scale PropertyChanged-event
        /// </summary>
        public const String PROPERTY_SCALE_X_AXIS = "DeviceScaleXAxis";

        /// <summary>
        /// Identifier for the device analog output 1 value model PropertyChanged-event
        /// </summary>
        public const String PROPERTY_ANALOG_OUT1_VM_ID = "DeviceAnalogOut1ValueModelId";

        /// <summary>
        /// Identifier for the device analog output 2 value model PropertyChanged-event
        /// </summary>
        public const String PROPERTY_ANALOG_OUT2_VM_ID = "DeviceAnalogOut2ValueModelId";

        /// <summary>
        /// Identifier for the device owner name PropertyChanged-event
        /// </summary>
        public const String PROPERTY_OWNER_NAME = "DeviceOwnerName";

        /// <summary>
        /// Identifier for the device company name PropertyChanged-event
        /// </summary>
        public const String PROPERTY_COMPANY_NAME = "DeviceCompanyName";

        /// <summary>
        /// Identifier for the device ethernet IP mode PropertyChanged-event
        /// </summary>
        public const String PROPERTY_ETHERNET_IP_MODE = "DeviceEthernetIpMode";

        /// <summary>
        /// Identifier for the device ethernet IP address PropertyChanged-event
        /// </summary>
        public const String PROPERTY_ETHERNET_IP_ADDR = "DeviceEthernetIpAddr";

        /// <summary>
        /// Identifier for the device ethernet IP subnetmask PropertyChanged-event
        /// </summary>
        public const String PROPERTY_ETHERNET_IP_MASK = "DeviceEthernetIpMask";

        /// <summary>
        /// Identifier for the device screen rotation lock PropertyChanged-event
        /// </summary>
        public const String PROPERTY_SCREEN_ROTATION_LOCKED = "DeviceScreenRotationLocked";

        /// <summary>
        /// Identifier for the device pressure compensation type PropertyChanged-event
        /// </summary>
        public const String PROPERTY_PRESSURE_COMPENSATION_TYPE = "DevicePressureCompensationType";

        /// <summary>
        /// Identifier for the device filter type PropertyChanged-event
        /// </summary>
        public const String PROPERTY_FILTER_TYPE = "DeviceFilterType";

        /// <summary>
        /// Identifier for the device trigger mode PropertyChanged-event
        /// </summary>
        public const String PROPERTY_TRIGGER_MODE = "DeviceTriggerMode";

        /// <summary>
        /// Identifier for the device gas type PropertyChanged-event
        /// </summary>
        public const String PROPERTY_GAS_TYPE = "DeviceGasType";

        /// <summary>
        /// Identifier for the device volume standard PropertyChanged-event
        /// </summary>
        public const String PROPERTY_VOLUME_STANDARD = "DeviceVolumeStandard";

        /// <summary>
        /// Identifier for the device gas type oxygen concentration PropertyChanged-event
        /// </summary>
        public const String PROPERTY_GASTYPE_OXYGENCONCENTRATION = "DeviceGasTypeOxygenConcentration";

        /// <summary>
        /// Identifier for the device humidity PropertyChanged-event
        /// </summary>
        public const String PROPERTY_HUMIDITY = "DeviceHumidity";

        /// <summary>
        /// Identifier for the device baseflow enabled PropertyChanged-event
        /// </summary>
        public const String PROPERTY_BASEFLOW_ENABLED = "DeviceBaseFlowEnabled";

        /// <summary>
        /// Identifier for the device baseflow value PropertyChanged-event
        /// </summary>
        public const String PROPERTY_BASEFLOW_VALUE = "DeviceBaseFlowValue";

        /// <summary>
        /// Identifier for the device oxygen option availability PropertyChanged-event
        /// </summary>
        public const String PROPERTY_OPTION_OXYGEN_ENABLED = "DeviceOxygenOptionEnabled";

        /// <summary>
        /// Identifier for the device monitoring option availability PropertyChanged-event
        /// </summary>
        public const String PROPERTY_OPTION_MONITORING_ENABLED = "DeviceMonitoringOptionEnabled";

        /// <summary>
        /// Identifier for the display dimming PropertyChanged-event
        /// </summary>
        public const String PROPERTY_DISPLAY_DIMMING_ENABLED = "DeviceDisplayDimmingEnabled";

        /// <summary>
        /// Identifier for the display dimming timeout PropertyChanged-event
        /// </summary>
        public const String PROPERTY_DISPLAY_DIMMING_TIMEOUT = "DeviceDisplayDimmingTimeout";

        /// <summary>
        /// Identifier for the device TSI4000 protocol option availability PropertyChanged-event
        /// </summary>
        public const String PROPERTY_OPTION_TSI4000PROTOCOL_ENABLED = "DeviceTSI4000ProtocolOptionEnabled";

        /// <summary>
        /// Identifier for the device RS232 protocol PropertyChanged-event
        /// </summary>
        public const String PROPERTY_RS232_PROTOCOL = "DeviceRS232Protocol";

        /// <summary>
        /// Identifier for the device FlowLab option availability PropertyChanged-event
        /// </summary>
        public const String PROPERTY_OPTION_FLOWLAB_ENABLED = "DeviceFlowLabOptionEnabled";

        /// <summary>
        /// Identifier for the device respiratory pressure source PropertyChanged-event
        /// </summary>
        public const String PROPERTY_RESPIRATORY_PRESSURE_SOURCE = "DeviceRespiratoryPressureSource";

        #endregion

        /// <summary>
        /// Identifiers pushed first by Serialize; each one selects the payload layout that follows
        /// it. VM_REQUEST_SETTINGS carries no payload at all. Some identifiers carry several values
        /// at once: VM_ETHERNET_IP_MODE carries mode, address and mask together.
        /// </summary>
        private const uint VM_REQUEST_SETTINGS = 0;
        private const uint VM_SCALE_X_AXIS = 4017;
        private const uint VM_ANALOG_OUT1_VALUEMODEL_ID = 4020;
        private const uint VM_ANALOG_OUT2_VALUEMODEL_ID = 4021;
        private const uint VM_OWNER_DETAILS = 4009;
        /// <summary>
        /// Sub-selectors placed as the first list element of a VM_OWNER_DETAILS payload to tell the
        /// company slot from the name slot. They are typed byte because Serialize unboxes list[0]
        /// with a byte cast, and unboxing a boxed int as byte would throw InvalidCastException.
        /// </summary>
        private const byte OWNER_DETAILS_COMPANY = 0;
        private const byte OWNER_DETAILS_NAME = 1;
        private const uint VM_ETHERNET_IP_MODE = 3015;
        private const uint VM_SCREEN_ROTATION_LOCKED = 4022;
        private const uint VM_PRESSURE_COMPENSATION_TYPE = 4025;
        private const uint VM_FILTER_TYPE = 4024;
        private const uint VM_TRIGGER_MODE = 4016;
        private const uint VM_GAS_TYPE = 4010;
        private const uint VM_VOLUME_STANDARD = 4011;
        private const uint VM_GAS_TYPE_OXYGENCONCENTRATION = 4012;
        private const uint VM_HUMIDITY = 6008;
        private const uint VM_BASEFLOW_SETTINGS = 4019;
        /// <summary>
        /// Sub-selectors for VM_BASEFLOW_SETTINGS: Serialize writes a bool after
        /// BASEFLOW_SETTINGS_ENABLED and a float after any other selector. Like the owner
        /// selectors, they must stay byte for the unboxing cast in Serialize.
        /// </summary>
        private const byte BASEFLOW_SETTINGS_ENABLED = 0;
        private const byte BASEFLOW_SETTINGS_VALUE = 1;
        private const uint VM_DISPLAY_DIMMING_ENABLED = 4032;
        private const uint VM_DISPLAY_DIMMING_TIMEOUT = 4033;
        private const uint VM_RS232_PROTOCOL = 3008;
        private const uint VM_RESPIRATORY_PRESSURE_SOURCE = 4047;

        /// <summary>
        /// Remoting service that Send asks to transmit this object; it is assigned once in the
        /// constructor and never replaced.
        /// </summary>
        private readonly RemotingServiceIfc m_remoting;
        /// <summary>
        /// Time at which Serialize last finished pushing. Deserialize uses it only to log elapsed
        /// milliseconds; before any send it holds DateTime's default value.
        /// </summary>
        private System.DateTime m_timeStampSend;
        /// <summary>
        /// Single pending request shared between Send and Serialize. Each Send overwrites this
        /// field and m_dataToSend, so Serialize writes whichever identifier and payload were stored
        /// last.
        /// </summary>
        private uint m_vmToSend;
        private Object m_dataToSend;
        /// <summary>
        /// Cached device values, assigned only inside the property setters below. The Send...
        /// methods compare against them to skip values the device already has.
        /// </summary>
        private XAxisScale m_scaleXAxis;
        private AnalogOutValueModelId m_analogOut1ValueModelId;
        private AnalogOutValueModelId m_analogOut2ValueModelId;
        private string m_ownerName;
        private string m_companyName;
        private EthernetIpMode m_ethernetIpMode;
        private string m_ethernetIpAddr;
        private string m_ethernetSubnetMask;
        private bool m_screenRotationLocked;
        private SensorPressureCompensationType m_pressureCompensationType;
        private FilterType m_filterType;
        private TriggerMode m_triggerMode;
        private GasType m_gasType;
        private VolumeStandard m_volumeStandard;
        private float m_gasTypeOxygenConcentrationPercent;
        private float m_humidityPercent;
        private bool m_baseFlowEnabled;
        private float m_baseFlowValue;
        private bool m_oxygenOptionEnabled;
        private bool m_monitoringOptionEnabled;
        private bool m_displayDimmingEnabled;
        private uint m_displayDimmingTimeout;
        private bool m_tsi4000ProtocolOptionEnabled;
        private RS232Protocol m_rs232Protocol;
        private bool m_flowLabOptionEnabled;
        private RespiratoryPressureSource m_respiratoryPressureSource;

        #region PublicProperties

        /// <summary>
        /// Every property below follows one pattern. A setter called from Deserialize stores the
        /// value and raises PropertyChanged with the matching PROPERTY_ constant, but only when the
        /// value differs. A settings block that repeats the current values therefore raises no
        /// events.
        /// </summary>
        public XAxisScale DeviceScaleXAxis
        {
            get
            {
                return m_scaleXAxis;
            }
            private set
            {
                if (m_scaleXAxis != value)
                {
                    m_scaleXAxis = value;
                    NotifyPropertyChanged(PROPERTY_SCALE_X_AXIS);
                }
            }
        }

        public AnalogOutValueModelId DeviceAnalogOut1ValueModelId
        {
            get
            {
                return m_analogOut1ValueModelId;
            }
            private set
            {
                if (m_analogOut1ValueModelId != value)
                {
                    m_analogOut1ValueModelId = value;
                    NotifyPropertyChanged(PROPERTY_ANALOG_OUT1_VM_ID);
                }
            }
        }

        public AnalogOutValueModelId DeviceAnalogOut2ValueModelId
        {
            get
            {
                return m_analogOut2ValueModelId;
            }
            private set
            {
                if (m_analogOut2ValueModelId != value)
                {
                    m_analogOut2ValueModelId = value;
                    NotifyPropertyChanged(PROPERTY_ANALOG_OUT2_VM_ID);
                }
            }
        }

        /// <summary>
        /// Strings compare by value with !=, so decoding the same name again raises no event.
        /// </summary>
        public string DeviceOwnerName
        {
            get
            {
                return m_ownerName;
            }
            private set
            {
                if (m_ownerName != value)
                {
                    m_ownerName = value;
                    NotifyPropertyChanged(PROPERTY_OWNER_NAME);
                }
            }
        }

        public string DeviceCompanyName
        {
            get
            {
                return m_companyName;
            }
            private set
            {
                if (m_companyName != value)
                {
                    m_companyName = value;
                    NotifyPropertyChanged(PROPERTY_COMPANY_NAME);
                }
            }
        }

        public EthernetIpMode DeviceEthernetIpMode
        {
            get
            {
                return m_ethernetIpMode;
            }
            private set
            {
                if (m_ethernetIpMode != value)
                {
                    m_ethernetIpMode = value;
                    NotifyPropertyChanged(PROPERTY_ETHERNET_IP_MODE);
                }
            }
        }

        /// <summary>
        /// Holds the dotted text form that Deserialize produces with IPAddress.ToString, which is
        /// also the form SendEthernetConfiguration compares against.
        /// </summary>
        public String DeviceEthernetIpAddr
        {
            get
            {
                return m_ethernetIpAddr;
            }
            private set
            {
                if (m_ethernetIpAddr != value)
                {
                    m_ethernetIpAddr = value;
                    NotifyPropertyChanged(PROPERTY_ETHERNET_IP_ADDR);
                }
            }
        }

        public String DeviceEthernetIpMask
        {
            get
            {
                return m_ethernetSubnetMask;
            }
            private set
            {
                if (m_ethernetSubnetMask != value)
                {
                    m_ethernetSubnetMask = value;
                    NotifyPropertyChanged(PROPERTY_ETHERNET_IP_MASK);
                }
            }
        }

        public bool DeviceScreenRotationLocked
        {
            get
            {
                return m_screenRotationLocked;
            }
            private set
            {
                if (m_screenRotationLocked != value)
                {
                    m_screenRotationLocked = value;
                    NotifyPropertyChanged(PROPERTY_SCREEN_ROTATION_LOCKED);
                }
            }
        }

        public SensorPressureCompensationType DevicePressureCompensationType
        {
            get
            {
                return m_pressureCompensationType;
            }
            private set
            {
                if (m_pressureCompensationType != value)
                {
                    m_pressureCompensationType = value;
                    NotifyPropertyChanged(PROPERTY_PRESSURE_COMPENSATION_TYPE);
                }
            }
        }

        public FilterType DeviceFilterType
        {
            get
            {
                return m_filterType;
            }
            private set
            {
                if (m_filterType != value)
                {
                    m_filterType = value;
                    NotifyPropertyChanged(PROPERTY_FILTER_TYPE);
                }
            }
        }

        public TriggerMode DeviceTriggerMode
        {
            get
            {
                return m_triggerMode;
            }
            private set
            {
                if (m_triggerMode != value)
                {
                    m_triggerMode = value;
                    NotifyPropertyChanged(PROPERTY_TRIGGER_MODE);
                }
            }
        }

        public GasType DeviceGasType
        {
            get
            {
                return m_gasType;
            }
            private set
            {
                if (m_gasType != value)
                {
                    m_gasType = value;
                    NotifyPropertyChanged(PROPERTY_GAS_TYPE);
                }
            }
        }

        public VolumeStandard DeviceVolumeStandard
        {
            get
            {
                return m_volumeStandard;
            }
            private set
            {
                if (m_volumeStandard != value)
                {
                    m_volumeStandard = value;
                    NotifyPropertyChanged(PROPERTY_VOLUME_STANDARD);
                }
            }
        }

        /// <summary>
        /// Single.Equals is used instead of != so that a NaN read from the device counts as equal
        /// to a stored NaN and doesn't raise the event on every block. For ordinary numbers it
        /// behaves like ==.
        /// </summary>
        public Single DeviceGasTypeOxygenConcentration
        {
            get
            {
                return m_gasTypeOxygenConcentrationPercent;
            }
            private set
            {
                if (! m_gasTypeOxygenConcentrationPercent.Equals(value))
                {
                    m_gasTypeOxygenConcentrationPercent = value;
                    NotifyPropertyChanged(PROPERTY_GASTYPE_OXYGENCONCENTRATION);
                }
            }
        }

        public Single DeviceHumidity
        {
            get
            {
                return m_humidityPercent;
            }
            private set
            {
                if (!m_humidityPercent.Equals(value))
                {
                    m_humidityPercent = value;
                    NotifyPropertyChanged(PROPERTY_HUMIDITY);
                }
            }
        }

        public bool DeviceBaseFlowEnabled
        {
            get
            {
                return m_baseFlowEnabled;
            }
            private set
            {
                if (m_baseFlowEnabled != value)
                {
                    m_baseFlowEnabled = value;
                    NotifyPropertyChanged(PROPERTY_BASEFLOW_ENABLED);
                }
            }
        }

        public Single DeviceBaseFlowValue
        {
            get
            {
                return m_baseFlowValue;
            }
            private set
            {
                if (!m_baseFlowValue.Equals(value))
                {
                    m_baseFlowValue = value;
                    NotifyPropertyChanged(PROPERTY_BASEFLOW_VALUE);
                }
            }
        }

        public bool DeviceOxygenOptionEnabled
        {
            get
            {
                return m_oxygenOptionEnabled;
            }
            private set
            {
                if (m_oxygenOptionEnabled != value)
                {
                    m_oxygenOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_OXYGEN_ENABLED);
                }
            }
        }

        public bool DeviceMonitoringOptionEnabled
        {
            get
            {
                return m_monitoringOptionEnabled;
            }
            private set
            {
                if (m_monitoringOptionEnabled != value)
                {
                    m_monitoringOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_MONITORING_ENABLED);
                }
            }
        }

        public bool DeviceDisplayDimmingEnabled
        {
            get
            {
                return m_displayDimmingEnabled;
            }
            private set
            {
                if (m_displayDimmingEnabled != value)
                {
                    m_displayDimmingEnabled = value;
                    NotifyPropertyChanged(PROPERTY_DISPLAY_DIMMING_ENABLED);
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter is public, so outside code can change the
        /// cached timeout directly. That raises PropertyChanged and also changes the value
        /// SendDisplayDimmingTimeout compares against, which can make that method skip a send.
        /// </summary>
        public uint DeviceDisplayDimmingTimeout
        {
            get
            {
                return m_displayDimmingTimeout;
            }
            set
            {
                if (m_displayDimmingTimeout != value)
                {
                    m_displayDimmingTimeout = value;
                    NotifyPropertyChanged(PROPERTY_DISPLAY_DIMMING_TIMEOUT);
                }
            }
        }

        public bool DeviceTSI4000ProtocolOptionEnabled
        {
            get
            {
                return m_tsi4000ProtocolOptionEnabled;
            }
            private set
            {
                if (m_tsi4000ProtocolOptionEnabled != value)
                {
                    m_tsi4000ProtocolOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_TSI4000PROTOCOL_ENABLED);
                }
            }
        }

        public RS232Protocol DeviceRS232Protocol
        {
            get
            {
                return m_rs232Protocol;
            }
            private set
            {
                if (m_rs232Protocol != value)
                {
                    m_rs232Protocol = value;
                    NotifyPropertyChanged(PROPERTY_RS232_PROTOCOL);
                }
            }
        }

        public bool DeviceFlowLabOptionEnabled
        {
            get
            {
                return m_flowLabOptionEnabled;
            }
            private set
            {
                if (m_flowLabOptionEnabled != value)
                {
                    m_flowLabOptionEnabled = value;
                    NotifyPropertyChanged(PROPERTY_OPTION_FLOWLAB_ENABLED);
                }
            }
        }

        public RespiratoryPressureSource DeviceRespiratoryPressureSource
        {
            get
            {
                return m_respiratoryPressureSource;
            }
            private set
            {
                if (m_respiratoryPressureSource != value)
                {
                    m_respiratoryPressureSource = value;
                    NotifyPropertyChanged(PROPERTY_RESPIRATORY_PRESSURE_SOURCE);
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Stores the remoting service that Send will call. It must be non-null before any Send...
        /// method runs, otherwise Send throws NullReferenceException.
        /// </summary>
        public DeviceConfigRemoteObject(RemotingServiceIfc remoting)
            : base(5)
        {
            m_remoting = remoting;
        }
        #endregion

        #region interface_methods

        /// <summary>
        /// Requests the setting as send by the device.
        /// </summary>
        public void RequestSettings()
        {
            // A null payload is fine here because Serialize handles VM_REQUEST_SETTINGS without
            // reading dataToSend.
            Send(VM_REQUEST_SETTINGS, null);
        }

        /// <summary>
        /// Sends the X-axis scale.
        /// </summary>
        public void SendScaleXAxis(XAxisScale newValue)
        {
            // The comparison uses the value cached by the last Deserialize. Sending does not
            // update that value, so repeated calls with the same new value each send again until
            // Deserialize stores it.
            if (newValue != DeviceScaleXAxis)
            {
                Send(VM_SCALE_X_AXIS, newValue);
            }
        }

        /// <summary>
        /// Sends the ValueModelId for analog output 1.
        /// </summary>
        public void SendAnalogOut1ValueModelId(AnalogOutValueModelId newValue)
        {
            if (newValue != DeviceAnalogOut1ValueModelId)
            {
                Send(VM_ANALOG_OUT1_VALUEMODEL_ID, newValue);
            }
        }

        /// <summary>
        /// Sends the ValueModelId for analog output 2.
        /// </summary>
        public void SendAnalogOut2ValueModelId(AnalogOutValueModelId newValue)
        {
            if (newValue != DeviceAnalogOut2ValueModelId)
            {
                Send(VM_ANALOG_OUT2_VALUEMODEL_ID, newValue);
            }
        }

        /// <summary>
        /// Sends the owner name.
        /// </summary>
        public void SendOwnerName(string newOwnerName)
        {
            // newOwnerName must not be null, since Equals is called on it. The OWNER_DETAILS_NAME
            // selector makes Serialize write a type byte followed by a fixed 20-byte field, so
            // names longer than 20 characters are cut off.
            if (!newOwnerName.Equals(DeviceOwnerName))
            {
                List<object> data = new List<object>();
                data.Add(OWNER_DETAILS_NAME);
                data.Add(newOwnerName);

                Send(VM_OWNER_DETAILS, data);
            }
        }

        /// <summary>
        /// Sends the owner company.
        /// </summary>
        public void SendOwnerCompany(string newCompanyName)
        {
            // Same layout as the owner name, with the OWNER_DETAILS_COMPANY selector.
            // newCompanyName must not be null, because Equals is called on it.
            if (!newCompanyName.Equals(DeviceCompanyName))
            {
                List<object> data = new List<object>();
                data.Add(OWNER_DETAILS_COMPANY);
                data.Add(newCompanyName);

                Send(VM_OWNER_DETAILS, data);
            }
        }

        /// <summary>
        /// Sends the new ethernet configuration.
        /// </summary>
        public void SendEthernetConfiguration(EthernetIpMode newMode, string newIpAddr, string newIpMask)
        {
            // If any one of the three values differs, all three are sent together. newIpAddr and
            // newIpMask must be non-null here, and in Serialize they must parse as IP addresses or
            // IPAddress.Parse throws FormatException.
            if (newMode != DeviceEthernetIpMode 
                || !newIpAddr.Equals(DeviceEthernetIpAddr)
                || !newIpMask.Equals(DeviceEthernetIpMask))
            {
                List<object> data = new List<object>();
                data.Add(newMode);
                data.Add(newIpAddr);
                data.Add(newIpMask);

                // The ethernet mode identifier carries the whole configuration, in the order mode,
                // address, mask, matching the list built above.
                Send(VM_ETHERNET_IP_MODE, data);
            }
        }

        /// <summary>
        /// Sends the screen rotation locking status.
        /// </summary>
        public void SendScreenRotationLocked(bool newValue)
        {
            if (newValue != DeviceScreenRotationLocked)
            {
                Send(VM_SCREEN_ROTATION_LOCKED, newValue);
            }
        }

        /// <summary>
        /// Sends the sensor pressure compensation type.
        /// </summary>
        public void SendPressureCompensationType(SensorPressureCompensationType newValue)
        {
            if (newValue != DevicePressureCompensationType)
            {
                Send(VM_PRESSURE_COMPENSATION_TYPE, newValue);
            }
        }

        /// <summary>
        /// Sends the filter type.
        /// </summary>
        public void SendFilterType(FilterType newValue)
        {
            if (newValue != DeviceFilterType)
            {
                Send(VM_FILTER_TYPE, newValue);
            }
        }

        /// <summary>
        /// Sends the trigger mode.
        /// </summary>
        public void SendTriggerMode(TriggerMode newValue)
        {
            if (newValue != DeviceTriggerMode)
            {
                Send(VM_TRIGGER_MODE, newValue);
            }
        }

        /// <summary>
        /// Sends the gas type.
        /// </summary>
        public void SendGasType(GasType newGasType)
        {
            if (newGasType != DeviceGasType)
            {
                Send(VM_GAS_TYPE, newGasType);
            }
        }

        /// <summary>
        /// Sends the volume standard.
        /// </summary>
        public void SendVolumeStandard(VolumeStandard newValue)
        {
            if (newValue != DeviceVolumeStandard)
            {
                Send(VM_VOLUME_STANDARD, newValue);
            }
        }

        /// <summary>
        /// Sends the gas type oxygen concentration.
        /// </summary>
        public void SendGasTypeOxygenConcentration(Single newValue)
        {
            // Equals is used so NaN compares equal to a cached NaN, as in the property setter. The
            // value is boxed as Single, which matches the (float) unbox in Serialize.
            if (! newValue.Equals(DeviceGasTypeOxygenConcentration))
            {
                Send(VM_GAS_TYPE_OXYGENCONCENTRATION, newValue);
            }
        }

        /// <summary>
        /// Sends the humidity.
        /// </summary>
        public void SendHumidity(Single newValue)
        {
            if (!newValue.Equals(DeviceHumidity))
            {
                Send(VM_HUMIDITY, newValue);
            }
        }

        /// <summary>
        /// Sends whether base flow is enabled.
        /// </summary>
        public void SendBaseFlowEnabled(bool newBaseFlowEnabled)
        {
            // The enable flag and the value share VM_BASEFLOW_SETTINGS. The selector byte in the
            // list tells Serialize to write a bool for this call.
            if (newBaseFlowEnabled != DeviceBaseFlowEnabled)
            {
                List<object> data = new List<object>();
                data.Add(BASEFLOW_SETTINGS_ENABLED);
                data.Add(newBaseFlowEnabled);

                Send(VM_BASEFLOW_SETTINGS, data);
            }
        }

        /// <summary>
        /// Sends the base flow value.
        /// </summary>
        public void SendBaseFlowValue(Single newBaseFlowValue)
        {
            // Its selector tells Serialize to write a float. newBaseFlowValue is boxed as Single,
            // which is what the (float) unbox in Serialize expects.
            if(!newBaseFlowValue.Equals(DeviceBaseFlowValue))
            {
                List<object> data = new List<object>();
                data.Add(BASEFLOW_SETTINGS_VALUE);
                data.Add(newBaseFlowValue);

                Send(VM_BASEFLOW_SETTINGS, data);
            }
        }

        /// <summary>
        /// Sends whether display dimming is enabled
        /// </summary>
        public void SendDisplayDimmingEnabled(bool enabled)
        {
            if(enabled != DeviceDisplayDimmingEnabled)
            {
                Send(VM_DISPLAY_DIMMING_ENABLED, enabled);
            }
        }

        /// <summary>
        /// Sends the display dimming timeout
        /// </summary>
        public void SendDisplayDimmingTimeout(uint timeout)
        {
            // The timeout is boxed as uint to match the (uint) unbox in Serialize. The comparison
            // uses whatever the public setter or Deserialize stored last.
            if(timeout != DeviceDisplayDimmingTimeout)
            {
                Send(VM_DISPLAY_DIMMING_TIMEOUT, timeout);
            }
        }

        /// <summary>
        /// Sends the RS232 protocol
        /// </summary>
        public void SendRS232Protocol(RS232Protocol rs232Protocol)
        {
            if(rs232Protocol != DeviceRS232Protocol)
            {
                Send(VM_RS232_PROTOCOL, rs232Protocol);
            }
        }

        /// <summary>
        /// Sends the respiratory pressure source
        /// </summary>
        public void SendRespiratoryPressureSource(RespiratoryPressureSource newRespiratoryPressureSource)
        {
            if (newRespiratoryPressureSource != DeviceRespiratoryPressureSource)
            {
                Send(VM_RESPIRATORY_PRESSURE_SOURCE, newRespiratoryPressureSource);
            }
        }

        #endregion

        #region mandatory_members

        /// <summary>
        /// Implements serialization of all user data that need to be sent via remote connection to the device. 
        /// The actual type of data is determined by the user application.
        /// </summary>
        /// <param name="serializer">Interface for serializing data via remote connection</param>
        /// <returns>true, if data have been serialized; false otherwise</returns>
        protected override bool Serialize(Serializer serializer)
        {
            // Every serialized send clears SettingsReceived, not only a settings request. Only a
            // complete Deserialize sets it back to true.
            bool requestSettings = false;
            SettingsReceived = false;

            // retrieve from member variables, because after sending, another thread could change these variables...
            uint vmToSend = m_vmToSend;
            object dataToSend = m_dataToSend;

            // push parameters into queue
            serializer.Push(vmToSend);

            // Each case unboxes dataToSend as the exact type its Send... method boxed; a boxed
            // value of any other type throws InvalidCastException. A new identifier therefore
            // needs both a Send... method and a case here. Enums are written as one byte, except
            // the analog output ids, which are written as uint.
            switch(vmToSend)
            {
                // Only the identifier 0 is pushed. requestSettings just selects the debug message
                // below.
                case VM_REQUEST_SETTINGS:
                    {
                        requestSettings = true;
                        break;
                    }
                case VM_SCALE_X_AXIS:
                    {
                        byte temp = (byte)(XAxisScale)dataToSend;
                        serializer.Push(temp);
                        break;
                    }
                // Both analog outputs share this case; the identifier already pushed tells the two
                // apart.
                case VM_ANALOG_OUT1_VALUEMODEL_ID:
                case VM_ANALOG_OUT2_VALUEMODEL_ID:
                    {
                        uint temp = (uint)(AnalogOutValueModelId)dataToSend;
                        serializer.Push(temp);
                        break;
                    }
                case VM_OWNER_DETAILS:
                    {
                        // Layout: one selector byte, then exactly 20 bytes. Each char is cast to
                        // byte, which keeps only its low eight bits, so characters above U+00FF
                        // lose information. Example: "Ann" pushes 'A', 'n', 'n' and then 17 zeros,
                        // while a 25-character name pushes only its first 20.
                        List<object> list = (List<object>)dataToSend;
                        byte type = (byte)list[0];
                        char[] chars = ((String)list[1]).ToCharArray();

                        serializer.Push(type);
                        for (int i = 0; i < 20; i++)
                        {
                            if (i < chars.Length)
                            {
                                serializer.Push((byte)chars[i]);
                            }
                            else
                            {
                                // Pads the unused part of the 20-byte field with zero. On the
                                // receiving side, Deserialize drops zero bytes when it rebuilds
                                // names.
                                serializer.Push(0);
                            }
                        }
                        break;
                    }
                case VM_ETHERNET_IP_MODE:
                    {
                        List<object> list = (List<object>)dataToSend;
                        byte temp = (byte)(EthernetIpMode)list[0];
                        uint ip = BitConverter.ToUInt32(IPAddress.Parse((String)list[1]).GetAddressBytes(), 0);
                        uint mask = BitConverter.ToUInt32(IPAddress.Parse((String)list[2]).GetAddressBytes(), 0);
                        serializer.Push(temp);
                        serializer.Push(ip);
                        serializer.Push(mask);
                        break;
                    }
                case VM_SCREEN_ROTATION_LOCKED:
                    {
                        bool temp = (bool)dataToSend;
                        serializer.Push(temp);
                        break;
                    }
                case VM_PRESSURE_COMPENSATION_TYPE:
                    {
                        byte type = (byte)(SensorPressureCompensationType)dataToSend;
                        serializer.Push(type);
                        break;
                    }
                case VM_FILTER_TYPE:
                    {
                        byte type = (byte)(FilterType)dataToSend;
                        serializer.Push(type);
                        break;
                    }
                case VM_TRIGGER_MODE:
                    {
                        byte type = (byte)(TriggerMode)dataToSend;
                        serializer.Push(type);
                        break;
                    }
                case VM_GAS_TYPE:
                    {
                        byte type = (byte)(GasType)dataToSend;
                        serializer.Push(type);
                        break;
                    }
                case VM_VOLUME_STANDARD:
                    {
                        byte type = (byte)(VolumeStandard)dataToSend;
                        serializer.Push(type);
                        break;
                    }
                case VM_GAS_TYPE_OXYGENCONCENTRATION:
                    {
                        // The value was boxed as Single by SendGasTypeOxygenConcentration, so the
                        // (float) unbox matches.
                        float value = (float)dataToSend;
                        serializer.Push(value);
                        break;
                    }
                case VM_HUMIDITY:
                    {
                        float value = (float)dataToSend;
                        serializer.Push(value);
                        break;
                    }
                case VM_BASEFLOW_SETTINGS:
                    {
                        // data == List containing
                        // - type (1 byte)
                        // - new value (bool or float)
                        List<object> list = (List<object>)dataToSend;
                        // The selector decides the payload type: BASEFLOW_SETTINGS_ENABLED is
                        // followed by a bool, and any other selector by a float. list[1] must have
                        // been boxed as that type, as the two base-flow Send methods do.
                        byte type = (byte)list[0];
                        serializer.Push(type);
                        if (type == BASEFLOW_SETTINGS_ENABLED)
                        {
                            bool value = (bool)list[1];
                            serializer.Push(value);
                        }
                        else
                        {
                            float value = (float)list[1];
                            serializer.Push(value);
                        }
                        break;
                    }
                case VM_DISPLAY_DIMMING_ENABLED:
                    {
                        bool temp = (bool)dataToSend;
                        serializer.Push(temp);
                        break;
                    }
                case VM_DISPLAY_DIMMING_TIMEOUT:
                    {
                        uint temp = (uint)dataToSend;
                        serializer.Push(temp);
                        break;
                    }
                case VM_RS232_PROTOCOL:
                    {
                        byte temp = (byte)((RS232Protocol)dataToSend);
                        serializer.Push(temp);
                        break;
                    }
                case VM_RESPIRATORY_PRESSURE_SOURCE:
                    {
                        byte type = (byte)(RespiratoryPressureSource)dataToSend;
                        serializer.Push(type);
                        break;
                    }
                // An unknown identifier pushes nothing after itself, and Serialize still returns
                // true.
                default:
                    break;
            }

            // The timestamp is taken after pushing and gives Deserialize a starting point for its
            // elapsed-time log line.
            m_timeStampSend = System.DateTime.UtcNow;
            if(requestSettings)
            {
                Debug.DebugOutput.WriteDebugMessage("device settings requested..", Debug.DebugLevel.Detail);
            }
            else
            {
                // vmToSend is printed as its decimal identifier; a gas type change, for example,
                // logs "device settings 4010 sent..".
                Debug.DebugOutput.WriteDebugMessage("device settings " + vmToSend + " sent..", Debug.DebugLevel.Detail);
            }
            
            // Always true, so every call reports data to send, including the request-only case and
            // unknown identifiers.
            return true;
        }

        /// <summary>
        /// Implements deserialization of user data, that have been received via remote connection from the device. 
        /// The user is responsible to write all the code to pop the correct data (according to serialization)
        /// and to process these data (display them, save them, etc).
        /// </summary>
        /// <param name="serializer">Interface for deserializing data via remote connection (pop from queue)</param>
        protected override void Deserialize(Serializer serializer)
        {
            // Elapsed time since the last Serialize. It is used for the log line only and does not
            // gate anything.
            System.TimeSpan time = System.DateTime.UtcNow - m_timeStampSend;
            Debug.DebugOutput.WriteDebugMessage(
                "..device settings received (" + time.TotalMilliseconds + "ms)",
                Debug.DebugLevel.Detail);

            // temp holder variable
            byte temp8;
            // The pops below must follow the incoming block's layout exactly. Reading one field
            // out of order shifts every later field, so a new field has to go at its exact
            // position in the block.
            uint temp32;

            // scale x axis
            serializer.Pop(out temp8);
            // Casting a byte to an enum does not validate it, so a value with no named member is
            // stored unchanged.
            DeviceScaleXAxis = (XAxisScale)temp8;

            // analog output1
            serializer.Pop(out temp32);
            DeviceAnalogOut1ValueModelId = (AnalogOutValueModelId)temp32;

            // analog output2
            serializer.Pop(out temp32);
            DeviceAnalogOut2ValueModelId = (AnalogOutValueModelId)temp32;

            // owner name
            StringBuilder sb = new StringBuilder();
            // Reads exactly 20 bytes and drops every zero byte, not only the trailing padding.
            // Example: 'A', 0, 'B' followed by 17 zeros gives "AB". Each byte becomes the char
            // with the same code, in the range U+0000 to U+00FF.
            for (int i = 20; i > 0; --i)
            {
                serializer.Pop(out temp8);
                if (temp8 != 0)
                {
                    sb.Append((char)temp8);
                }
            }

            DeviceOwnerName = sb.ToString();

            // company name
            sb = new StringBuilder();
            // The company field uses the same 20-byte layout and starts right after the owner
            // name's twentieth byte.
            for (int i = 20; i > 0; --i)
            {
                serializer.Pop(out temp8);
                if (temp8 != 0)
                {
                    sb.Append((char)temp8);
                }
            }

            DeviceCompanyName = sb.ToString();

            serializer.Pop(out temp8);
            DeviceEthernetIpMode = (EthernetIpMode)temp8;

            serializer.Pop(out temp32);
            DeviceEthernetIpAddr = new IPAddress(BitConverter.GetBytes(temp32)).ToString();

            serializer.Pop(out temp32);
            DeviceEthernetIpMask = new IPAddress(BitConverter.GetBytes(temp32)).ToString();

            // screen rotation locked
            bool tempBool;
            serializer.Pop(out tempBool);
            DeviceScreenRotationLocked = tempBool;

            // pressure compensation type
            serializer.Pop(out temp8);
            DevicePressureCompensationType = (SensorPressureCompensationType)temp8;

            // filter type
            serializer.Pop(out temp8);
            DeviceFilterType = (FilterType)temp8;

            // trigger mode
            serializer.Pop(out temp8);
            DeviceTriggerMode = (TriggerMode)temp8;

            // gas type
            serializer.Pop(out temp8);
            DeviceGasType = (GasType)temp8;

            // volume standard
            serializer.Pop(out temp8);
            DeviceVolumeStandard = (VolumeStandard)temp8;

            // gas type O2 concentration
            float tempFloat;
            serializer.Pop(out tempFloat);
            // The float setters compare with Equals, so a repeated NaN raises no event.
            DeviceGasTypeOxygenConcentration = tempFloat;

            // humidity
            serializer.Pop(out tempFloat);
            DeviceHumidity = tempFloat;

            // baseflow
            serializer.Pop(out tempBool);
            DeviceBaseFlowEnabled = tempBool;

            serializer.Pop(out tempFloat);
            // The base-flow value follows its enable flag immediately in the block, mirroring the
            // two halves of VM_BASEFLOW_SETTINGS.
            DeviceBaseFlowValue = tempFloat;

            // options
            serializer.Pop(out tempBool);
            DeviceOxygenOptionEnabled = tempBool;

            serializer.Pop(out tempBool);
            DeviceMonitoringOptionEnabled = tempBool;

            serializer.Pop(out tempBool);
            DeviceDisplayDimmingEnabled = tempBool;

            serializer.Pop(out temp32);
            // This goes through the public setter like the other assignments, so it overwrites any
            // value set directly from outside since the last block.
            DeviceDisplayDimmingTimeout = temp32;

            serializer.Pop(out tempBool);
            DeviceTSI4000ProtocolOptionEnabled = tempBool;

            // RS232 protocol
            serializer.Pop(out temp8);
            DeviceRS232Protocol = (RS232Protocol)temp8;

            serializer.Pop(out tempBool);
            DeviceFlowLabOptionEnabled = tempBool;

            // This last field is the only one whose Pop result is checked. When Pop returns false,
            // the property keeps its previous value and the method still goes on to set
            // SettingsReceived.
            if (serializer.Pop(out temp8))
            {
                DeviceRespiratoryPressureSource = (RespiratoryPressureSource)temp8;
            }

            // Set last, so anyone reading it sees true only after every property above has been
            // assigned and its events raised, since the setters invoke their handlers
            // synchronously.
            SettingsReceived = true;
        }

        /// <summary>
        /// Implementation of notifying all PropertyChanged-events.
        /// </summary>
        /// <param name="propertyName">identifier of property that has changed and the event should be notified.</param>
        protected virtual void NotifyPropertyChanged(String propertyName)
        {
            // Copies the delegate to a local so that a handler removed on another thread between
            // the null check and the call cannot leave it null. Handlers run synchronously on the
            // calling thread, which for these setters is the thread running Deserialize.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Determines, wether the we have been sent all settings.
        /// </summary>
        public bool SettingsReceived { get; set; }

        /// <summary>
        /// Notification of the application that the settings of the data model have changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        #region private_member_methods

        /// <summary>
        /// Sets the required parameters and calls the Remoting service to send the data.
        /// </summary>
        /// <param name="vmToSend">The identifier of the setting to be set.</param>
        /// <param name="dataToSend">The data to be sent.</param>
        private void Send(uint vmToSend, Object dataToSend)
        {
            // copy parameters into member-variables, because sending might be asynchronous so the request-variables might be deleted already...
            m_vmToSend = vmToSend;
            // Both fields are written before m_remoting.Send, so the request is complete when
            // transmission is triggered. A later Send replaces both even if this request has not
            // been serialized yet.
            m_dataToSend = dataToSend;
            m_remoting.Send(UniqueId);
        }
        #endregion
    }
}
