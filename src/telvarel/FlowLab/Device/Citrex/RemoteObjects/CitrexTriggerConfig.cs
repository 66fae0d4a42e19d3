/*
 * Holds one trigger setup (source, start and end signal, edge, level and delay) and converts it to
 * and from the integer-coded trigger values kept in the device settings. One constructor decodes a
 * TriggerConfig, and SaveDeviceSettings encodes the properties back into the settings store.
 * EqualsDeviceSettings reads the stored values, rebuilds them through that same decoding
 * constructor and compares the result field by field. Equals and GetHashCode use the same nine
 * properties, so two instances with equal values behave as equal keys.
 */
using System;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    /// <summary>
    /// Every property is publicly settable, so an instance can be changed after it is hashed or
    /// compared.
    /// </summary>
    internal class CitrexTriggerConfig
    {
        public EnumIdentifiers.TriggerSource Source { get; set; }

        public EnumIdentifiers.TriggerSignal StartSignal { get; set; }

        public EnumIdentifiers.TriggerEdge StartEdge { get; set; }

        public float StartLevel { get; set; }

        public ushort StartDelay { get; set; }

        public EnumIdentifiers.TriggerSignal EndSignal { get; set; }

        public EnumIdentifiers.TriggerEdge EndEdge { get; set; }

        public float EndLevel { get; set; }

        public ushort EndDelay { get; set; }

        public CitrexTriggerConfig(EnumIdentifiers.TriggerSource source, EnumIdentifiers.TriggerSignal startSignal, EnumIdentifiers.TriggerEdge startEdge, float startLevel, ushort startDelay, EnumIdentifiers.TriggerSignal endSignal, EnumIdentifiers.TriggerEdge endEdge, float endLevel, ushort endDelay)
        {
            Source = source;
            StartSignal = startSignal;
            StartEdge = startEdge;
            StartLevel = startLevel;
            StartDelay = startDelay;
            EndSignal = endSignal;
            EndEdge = endEdge;
            EndLevel = endLevel;
            EndDelay = endDelay;
        }

        /// <summary>
        /// Any start or stop signal code other than 0 becomes Pressure, and any edge code other
        /// than 0 becomes Rising.
        /// </summary>
        public CitrexTriggerConfig(TriggerConfig config)
        {
            switch (config.TriggerSource)
            {
                case (int)TriggerSourceId.InternHf: Source = EnumIdentifiers.TriggerSource.Internal;
                    break;
                case (int)TriggerSourceId.ExternHf: Source = EnumIdentifiers.TriggerSource.External;
                    break;
                // An unrecognised source is logged and replaced by Internal rather than rejected,
                // so decoding always yields a usable config.
                default:
                    DebugOutput.WriteDebugMessage("Trigger source not supported by CITREX!", DebugLevel.Standard);
                    Source = EnumIdentifiers.TriggerSource.Internal;
                    break;
            }

            StartSignal = config.TriggerStartSignal == 0 ? EnumIdentifiers.TriggerSignal.Flow : EnumIdentifiers.TriggerSignal.Pressure;
            StartEdge = config.TriggerStartEdge == 0 ? EnumIdentifiers.TriggerEdge.Falling : EnumIdentifiers.TriggerEdge.Rising;
            // Stored levels are integers in tenths, so a stored 25 becomes 2.5f.
            StartLevel = config.TriggerStartValue / 10f;
            // The single TriggerDelay feeds both StartDelay and EndDelay. In the default unchecked
            // context, the cast keeps only the low 16 bits, so 70000 would become 4464.
            StartDelay = (ushort)config.TriggerDelay;
            EndSignal = config.TriggerStopSignal == 0 ? EnumIdentifiers.TriggerSignal.Flow : EnumIdentifiers.TriggerSignal.Pressure;
            EndEdge = config.TriggerStopEdge == 0 ? EnumIdentifiers.TriggerEdge.Falling : EnumIdentifiers.TriggerEdge.Rising;
            EndLevel = config.TriggerStopValue / 10f;
            EndDelay = (ushort)config.TriggerDelay;
        }

        /// <summary>
        /// Leaves every enum at its zero value and every number at zero until the properties are
        /// set.
        /// </summary>
        public CitrexTriggerConfig()
        {
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((CitrexTriggerConfig)obj);
        }

        /// <summary>
        /// Compares settings with DeviceSettings, true of all DeviceSettings match the settings
        /// </summary>
        public bool EqualsDeviceSettings()
        {
            // The settings are routed through the TriggerConfig constructor, so stored codes get
            // the same defaults and scaling as any other decoding before they are compared.
            DeviceSettings settings = DeviceSettings.GetInstance();
            int triggerSource = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSOURCE);
            int triggerStartSignal = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSTARTSIGNAL);
            int triggerStopSignal = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSTOPSIGNAL);
            int triggerStartValue = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSTARTVALUE);
            int triggerStopValue = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSTOPVALUE);
            int triggerStartEdge = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSTARTEDGE);
            int triggerStopEdge = settings.GetIntValue(DeviceSettings.KEY_TRIGGERSTOPEDGE);
            int triggerDelay = settings.GetIntValue(DeviceSettings.KEY_TRIGGERDELAY);
            TriggerConfig tc = new TriggerConfig(triggerSource, triggerStartSignal, triggerStopSignal, triggerStartValue, triggerStopValue, triggerStartEdge, triggerStopEdge, triggerDelay);
            return Equals(new CitrexTriggerConfig(tc));
        }

        /// <summary>
        /// Save this trigger settings in DeviceSettings.
        /// </summary>
        public void SaveDeviceSettings()
        {
            DeviceSettings settings = DeviceSettings.GetInstance();
            // Internal is written as 1 and every other source as 3.
            int triggerSource = Source == EnumIdentifiers.TriggerSource.Internal ? 1 : 3;
            int triggerStartSignal = StartSignal == EnumIdentifiers.TriggerSignal.Flow ? 0 : 1;
            int triggerStopSignal = EndSignal == EnumIdentifiers.TriggerSignal.Flow ? 0 : 1;
            // Multiplying by 10 and casting truncates toward zero, so a level of 2.57 is stored as
            // 25 and reads back as 2.5.
            int triggerStartValue = (int)(StartLevel * 10f);
            int triggerStopValue = (int)(EndLevel * 10f);
            int triggerStartEdge = StartEdge == EnumIdentifiers.TriggerEdge.Falling ? 0 : 1;
            int triggerStopEdge = EndEdge == EnumIdentifiers.TriggerEdge.Falling ? 0 : 1;
            // Only StartDelay is saved, and it is later read back into both delays.
            // EqualsDeviceSettings therefore returns false whenever EndDelay differs from
            // StartDelay.
            int triggerDelay = StartDelay;

            // Each key is written separately with the same third argument. The eight writes are
            // not grouped into a single operation here.
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSOURCE, triggerSource, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSTARTSIGNAL, triggerStartSignal, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSTOPSIGNAL, triggerStopSignal, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSTARTVALUE, triggerStartValue, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSTOPVALUE, triggerStopValue, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSTARTEDGE, triggerStartEdge, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERSTOPEDGE, triggerStopEdge, true);
            settings.SetIntValue(DeviceSettings.KEY_TRIGGERDELAY, triggerDelay, true);

            var debugMessage = $"Save trigger settings ({triggerSource}/{triggerStartSignal}/{triggerStopSignal}/{triggerStartValue}/{triggerStopValue}/{triggerStartEdge}/{triggerStopEdge}/{triggerDelay}";
            DebugOutput.WriteDebugMessage(debugMessage, DebugLevel.Detail);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplies by 397 and XORs in each field within unchecked, so overflow wraps
                // instead of throwing. It covers the same fields as Equals, so equal configs
                // always get equal hashes.
                int hashCode = (int)Source;
                hashCode = (hashCode * 397) ^ (int)StartSignal;
                hashCode = (hashCode * 397) ^ (int)StartEdge;
                hashCode = (hashCode * 397) ^ StartLevel.GetHashCode();
                hashCode = (hashCode * 397) ^ StartDelay.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)EndSignal;
                hashCode = (hashCode * 397) ^ (int)EndEdge;
                hashCode = (hashCode * 397) ^ EndLevel.GetHashCode();
                hashCode = (hashCode * 397) ^ EndDelay.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Expects a non-null argument. The public override performs the null and type checks
        /// before calling it.
        /// </summary>
        protected bool Equals(CitrexTriggerConfig other)
        {
            // Float levels are compared exactly with Equals, so 2.5f and a computed 2.4999998f
            // count as different.
            return Source == other.Source && StartSignal == other.StartSignal && StartEdge == other.StartEdge && StartLevel.Equals(other.StartLevel) && StartDelay == other.StartDelay && EndSignal == other.EndSignal && EndEdge == other.EndEdge && EndLevel.Equals(other.EndLevel) && EndDelay == other.EndDelay;
        }
    }
}
