using System;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    /// <summary>
    /// This class wraps the properties of the trigger config for the trigger remote object.
    /// </summary>
    class CitrexTriggerConfig
    {
        /// <summary>
        /// The trigger source
        /// </summary>
        public EnumIdentifiers.TriggerSource Source { get; set; }

        /// <summary>
        /// The start signal
        /// </summary>
        public EnumIdentifiers.TriggerSignal StartSignal { get; set; }

        /// <summary>
        /// The start edge
        /// </summary>
        public EnumIdentifiers.TriggerEdge StartEdge { get; set; }

        /// <summary>
        /// The start level
        /// </summary>
        public float StartLevel { get; set; }

        /// <summary>
        /// The start delay
        /// </summary>
        public ushort StartDelay { get; set; }

        /// <summary>
        /// The end signal
        /// </summary>
        public EnumIdentifiers.TriggerSignal EndSignal { get; set; }

        /// <summary>
        /// The end edge
        /// </summary>
        public EnumIdentifiers.TriggerEdge EndEdge { get; set; }

        /// <summary>
        /// The end level
        /// </summary>
        public float EndLevel { get; set; }

        /// <summary>
        /// The end delay
        /// </summary>
        public ushort EndDelay { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CitrexTriggerConfig"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="startSignal">The start signal.</param>
        /// <param name="startEdge">The start edge.</param>
        /// <param name="startLevel">The start level.</param>
        /// <param name="startDelay">The start delay.</param>
        /// <param name="endSignal">The end signal.</param>
        /// <param name="endEdge">The end edge.</param>
        /// <param name="endLevel">The end level.</param>
        /// <param name="endDelay">The end delay.</param>
        public CitrexTriggerConfig(EnumIdentifiers.TriggerSource source, EnumIdentifiers.TriggerSignal startSignal,
                                EnumIdentifiers.TriggerEdge startEdge, float startLevel, ushort startDelay,
                                EnumIdentifiers.TriggerSignal endSignal, EnumIdentifiers.TriggerEdge endEdge,
                                float endLevel, ushort endDelay)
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
        /// Initializes a new instance of the <see cref="CitrexTriggerConfig"/> class.
        /// </summary>
        /// <param name="config">The config.</param>
        public CitrexTriggerConfig(TriggerConfig config)
        {

            // Only InternHf and ExternHf exist on this device. Any other stored source is logged
            // and treated as Internal, so EqualsDeviceSettings also compares it as Internal.
            switch ((TriggerSourceId)config.TriggerSource)
            {
                case TriggerSourceId.InternHf:
                    Source = EnumIdentifiers.TriggerSource.Internal;
                    break;
                case TriggerSourceId.ExternHf:
                    Source = EnumIdentifiers.TriggerSource.External;
                    break;
                default:
                    DebugOutput.WriteDebugMessage("Trigger source not supported by CITREX!", DebugLevel.Standard);
                    Source = EnumIdentifiers.TriggerSource.Internal;
                    break;
            }

            // Any stored signal value other than Flow becomes Pressure, and any edge other than
            // Falling becomes Rising, so unknown values never throw.
            StartSignal = config.TriggerStartSignal == (int)TriggerSignalId.Flow
                              ? EnumIdentifiers.TriggerSignal.Flow
                              : EnumIdentifiers.TriggerSignal.Pressure;

            StartEdge = config.TriggerStartEdge == (int)TriggerSlopeId.FallingEdge
                              ? EnumIdentifiers.TriggerEdge.Falling
                              : EnumIdentifiers.TriggerEdge.Rising;

            // Settings store levels in tenths, so a stored 25 becomes 2.5.
            StartLevel = config.TriggerStartValue / 10.0F;

            // The cast keeps only the low 16 bits, so a stored delay outside 0 to 65535 does not
            // come back unchanged.
            StartDelay = (ushort)(config.TriggerDelay);

            EndSignal = config.TriggerStopSignal == (int)TriggerSignalId.Flow
                              ? EnumIdentifiers.TriggerSignal.Flow
                              : EnumIdentifiers.TriggerSignal.Pressure;

            EndEdge = config.TriggerStopEdge == (int)TriggerSlopeId.FallingEdge
                              ? EnumIdentifiers.TriggerEdge.Falling
                              : EnumIdentifiers.TriggerEdge.Rising;

            EndLevel = config.TriggerStopValue / 10.0F;

            // The settings hold a single delay, so both delays are filled from TriggerDelay.
            EndDelay = (ushort)(config.TriggerDelay);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CitrexTriggerConfig"/> class.
        /// </summary>
        public CitrexTriggerConfig()
        {

        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>True if objects are equal</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Types must match exactly, so an instance of a derived type is never equal to a base
            // instance.
            if (obj.GetType() != GetType())
                return false;
            return Equals((CitrexTriggerConfig)obj);
        }

        /// <summary>
        /// Compares this instance with the trigger config stored in the device settings.
        /// </summary>
        /// <returns>True if objects are equal</returns>
        public bool EqualsDeviceSettings()
        {
            DeviceSettings ds = DeviceSettings.GetInstance();

            int sor = ds.GetIntValue("TriggerSource");
            int ss = ds.GetIntValue("TriggerStartSignal");
            int es = ds.GetIntValue("TriggerStopSignal");
            int sl = ds.GetIntValue("TriggerStartValue");
            int el = ds.GetIntValue("TriggerStopValue");
            int se = ds.GetIntValue("TriggerStartEdge");
            int ee = ds.GetIntValue("TriggerStopEdge");
            int delay = ds.GetIntValue("TriggerDelay");

            TriggerConfig fromSettings = new TriggerConfig(sor, ss, es, sl, el, se, ee, delay);

            // The stored integers go through the same conversion as the constructor above. The
            // comparison is therefore made after scaling and fallback mapping, not on the raw
            // values.
            return Equals(new CitrexTriggerConfig(fromSettings));
        }

        /// <summary>
        /// Saves the Trigger Config to the Devices Setting
        /// </summary>
        public void SaveDeviceSettings()
        {
            DeviceSettings ds = DeviceSettings.GetInstance();

            // Anything other than Internal is saved as ExternHf, mirroring the mapping in the
            // constructor that takes a TriggerConfig.
            TriggerSourceId tSource = Source == EnumIdentifiers.TriggerSource.Internal ?
                TriggerSourceId.InternHf :
                TriggerSourceId.ExternHf;

            TriggerSignalId startSIgnal = StartSignal == EnumIdentifiers.TriggerSignal.Flow ?
                TriggerSignalId.Flow :
                TriggerSignalId.Press;

            TriggerSignalId endSignal = EndSignal == EnumIdentifiers.TriggerSignal.Flow ?
                TriggerSignalId.Flow :
                TriggerSignalId.Press;

            // Scaling back to tenths truncates toward zero. For example, 2.57 saves as 25 and
            // reads back as 2.5, so a level with finer resolution no longer equals the saved
            // settings.
            int startValue = (int)(StartLevel * 10.0F);
            int endValue = (int)(EndLevel * 10.0F);

            TriggerSlopeId startEdge = StartEdge == EnumIdentifiers.TriggerEdge.Falling ?
                TriggerSlopeId.FallingEdge :
                TriggerSlopeId.RisingEdge;

            TriggerSlopeId endEdge = EndEdge == EnumIdentifiers.TriggerEdge.Falling ?
                TriggerSlopeId.FallingEdge :
                TriggerSlopeId.RisingEdge;

            // Only StartDelay is saved. EndDelay is dropped, and after a reload it equals
            // StartDelay.
            int delay = StartDelay;

            ds.SetIntValue("TriggerSource", (int)tSource, true);
            ds.SetIntValue("TriggerStartSignal", (int)startSIgnal, true);
            ds.SetIntValue("TriggerStopSignal", (int)endSignal, true);
            ds.SetIntValue("TriggerStartValue", startValue, true);
            ds.SetIntValue("TriggerStopValue", endValue, true);
            ds.SetIntValue("TriggerStartEdge", (int)startEdge, true);
            ds.SetIntValue("TriggerStopEdge", (int)endEdge, true);
            ds.SetIntValue("TriggerDelay", delay, true);

            string debug = string.Format("Save trigger settings ({0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}",
                (int)tSource, (int)startSIgnal, (int)endSignal, startValue, endValue, (int)startEdge, (int)endEdge, delay);

            DebugOutput.WriteDebugMessage(debug, DebugLevel.Detail);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Overflow from the multiplications wraps instead of throwing. The hashed fields must
            // stay the same as those compared in Equals.
            unchecked
            {
                int result = (int)Source;
                result = (result * 397) ^ (int)StartSignal;
                result = (result * 397) ^ (int)StartEdge;
                result = (result * 397) ^ StartLevel.GetHashCode();
                result = (result * 397) ^ StartDelay.GetHashCode();
                result = (result * 397) ^ (int)EndSignal;
                result = (result * 397) ^ (int)EndEdge;
                result = (result * 397) ^ EndLevel.GetHashCode();
                result = (result * 397) ^ EndDelay.GetHashCode();
                return result;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="CitrexTriggerConfig" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>True if they are equal</returns>
        protected bool Equals(CitrexTriggerConfig other)
        {
            // float.Equals treats NaN as equal to NaN, which matches GetHashCode. Levels are
            // compared exactly, with no tolerance.
            return Source == other.Source && StartSignal == other.StartSignal && StartEdge == other.StartEdge && StartLevel.Equals(other.StartLevel) && StartDelay == other.StartDelay && EndSignal == other.EndSignal && EndEdge == other.EndEdge && EndLevel.Equals(other.EndLevel) && EndDelay == other.EndDelay;
        }
    }
}
