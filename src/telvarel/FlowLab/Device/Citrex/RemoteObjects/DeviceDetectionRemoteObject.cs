/*
 * Handles the device search exchange: Serialize stamps the send time and writes the search request
 * key, and Deserialize measures the round trip, then reads status, license flag, device type,
 * serial number, firmware version and calibration date from the reply. The decoded values are
 * exposed as properties. The FlowLabLicenseNotActive event is raised whenever a reply reports the
 * license as not active.
 */
using System;
using telvarel.FlowLab.Debug;
using Welvirel.Base.Remoting.Interfaces;

namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    internal class DeviceDetectionRemoteObject : RemoteObjectAbs
    {

        public event EventHandler FlowLabLicenseNotActive;

        public DateTime LastResponseReceived
        {
            get;
            private set;
        }

        public string FirmwareVersion { get; private set; }

        public string SerialNumber { get; private set; }

        public DateTime LastCalibrationDate { get; private set; }

        public EnumIdentifiers.DeviceType DeviceType { get; private set; }

        private DateTime m_timeStampSend;

        public DeviceDetectionRemoteObject()
            : base(1)
        {
            // MinValue marks that no reply or calibration date has been read yet.
            LastResponseReceived = DateTime.MinValue;
            FirmwareVersion = "";
            SerialNumber = "";
            LastCalibrationDate = DateTime.MinValue;
        }

        protected override bool Serialize(Serializer serializer)
        {
            // The time is stamped before the push, so the round trip measured in Deserialize
            // includes serialization; a failed push returns false instead of throwing.
            m_timeStampSend = DateTime.UtcNow;

            try
            {
                serializer.Push((byte)DeviceDetectionSerializerKey.SearchDevice);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override void Deserialize(Serializer serializer)
        {
            TimeSpan span = DateTime.UtcNow - m_timeStampSend;

            if (span.TotalMilliseconds > 200)
                DebugOutput.WriteDebugMessage(String.Format("Delayed response time = {0}ms", span.TotalMilliseconds), DebugLevel.Detail);

            LastResponseReceived = DateTime.UtcNow;

            // Fields must be popped in exactly the order the device sends them, including the ones
            // not kept here, or every later read is shifted.
            byte status;
            serializer.Pop(out status);

            bool licenseActive;
            serializer.Pop(out licenseActive);

            byte deviceType;
            serializer.Pop(out deviceType);
            DeviceType = (EnumIdentifiers.DeviceType)deviceType;

            uint serialNumber;
            serializer.Pop(out serialNumber);
            SerialNumber = GetSerialNumberString(deviceType, serialNumber);

            byte share;
            serializer.Pop(out share);

            uint firmwareMajor, firmwareMinor, firmwareBuild;
            serializer.Pop(out firmwareMajor);
            serializer.Pop(out firmwareMinor);
            serializer.Pop(out firmwareBuild);
            FirmwareVersion = GetFirmwareVersionString(firmwareMajor, firmwareMinor, firmwareBuild);

            uint recoveryDateTime;
            serializer.Pop(out recoveryDateTime);
            // The date is packed into one value: the low 16 bits hold the year, bits 16 to 23 the
            // month and bits 24 to 31 the day.
            uint recoveryYear = recoveryDateTime & 0x0000FFFF;
            uint recoveryMonth = (recoveryDateTime & 0x00FF0000) >> 16;
            uint recoveryDay = (recoveryDateTime & 0xFF000000) >> 24;

            // A zero year leaves the previous date in place; a nonzero year with a month or day
            // out of range makes the DateTime constructor throw before the license check below
            // runs.
            if (recoveryYear > 0)
            {
                LastCalibrationDate = new DateTime((int)recoveryYear, (int)recoveryMonth, (int)recoveryDay);
            }

            // Notify subscribers when the license is not active.
            if (licenseActive == false)
            {
                // Copying the delegate first means a subscriber removed on another thread between
                // the check and the call cannot cause a null invocation.
                EventHandler handler = FlowLabLicenseNotActive;

                // Is there a registered delegate subscriber
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Adds a two-letter code for the recognised device types (no code for any other type) and
        /// pads the number to six digits; e.g. TelvaRelH4 with serial 42 gives BB000042, and an
        /// unrecognised type gives 000042.
        /// </summary>
        private string GetSerialNumberString(byte deviceType, uint serialNumber)
        {
            string deviceString = "";

            if ((deviceType == (byte)EnumIdentifiers.DeviceType.TelvaRelH4) || (deviceType == (byte)EnumIdentifiers.DeviceType.TelvaRelH5))
                deviceString = "BB";
            else if (deviceType == (byte)EnumIdentifiers.DeviceType.FlukeVT305)
                deviceString = "BF";

            return deviceString + String.Format("{0:000000}", serialNumber);
        }

        /// <summary>
        /// The build number is padded to three digits: 2, 1, 7 gives 2.1.007.
        /// </summary>
        private string GetFirmwareVersionString(uint major, uint minor, uint build)
        {
            return String.Format("{0}.{1}.{2:000}", major, minor, build);
        }
    }
}
