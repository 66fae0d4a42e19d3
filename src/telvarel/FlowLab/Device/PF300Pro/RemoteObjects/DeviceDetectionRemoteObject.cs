using System;
using telvarel.FlowLab.Debug;
using Welvirel.Base.Remoting.Interfaces;

namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    /// <summary>
    /// Class to detect the devices type and if the FlowLab license is activated
    /// </summary>
    class DeviceDetectionRemoteObject : RemoteObjectAbs
    {
        /// <summary>
        /// Gets or sets a value indicating whether [settings received].
        /// </summary>
        /// <value><c>true</c> if [settings received]; otherwise, <c>false</c>.</value>
        public bool SettingsReceived { get; set; }

        /// <summary>
        /// Gets the last response received time.
        /// </summary>
        /// <value>The last response received.</value>
        public DateTime LastResponseReceived { get; private set; }

        /// <summary>
        /// Gets the TimestampSend
        /// </summary>
        private DateTime m_timeStampSend;

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <value>The application version.</value>
        public string FirmwareVersion { get; private set; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber { get; private set; }

        /// <summary>
        /// Gets the last calibration date.
        /// </summary>
        /// <value>The last calibration date.</value>
        public DateTime LastCalibrationDate { get; private set; }

        /// <summary>
        /// Gets the type of the device.
        /// </summary>
        public EnumIdentifiers.DeviceType DeviceType { get; private set; }

        /// <summary>
        /// Occurs when [flow lab license not active].
        /// </summary>
        public event EventHandler FlowLabLicenseNotActive;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceDetectionRemoteObject"/> class.
        /// </summary>
        public DeviceDetectionRemoteObject()
            : base(10000)
        {
            // MinValue marks that no response has arrived yet. The calibration date keeps it while
            // the device reports year 0.
            LastResponseReceived = DateTime.MinValue;
            FirmwareVersion = "";
            SerialNumber = "";
            LastCalibrationDate = DateTime.MinValue;
        }

        /// <summary>
        /// Serialize implementation
        /// </summary>
        /// <param name="serializer">object that carries the serial byte array</param>
        /// <returns>true if success</returns>
        protected override bool Serialize(Serializer serializer)
        {
            // Taken before pushing so Deserialize can measure the round trip.
            m_timeStampSend = DateTime.UtcNow;

            try
            {
                // The request carries the same field sequence that Deserialize pops from the
                // response: byte, bool, byte, uint, byte, then four uints. Only the leading byte
                // is set.
                serializer.Push((byte)3);
                serializer.Push(false);
                serializer.Push((byte)0);
                serializer.Push(0u);
                serializer.Push((byte)0);

                serializer.Push(0u);
                serializer.Push(0u);
                serializer.Push(0u);
                serializer.Push(0u);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deserialize Implementation
        /// </summary>
        /// <param name="serializer">object that carries the serial byte array</param>
        protected override void Deserialize(Serializer serializer)
        {
            TimeSpan ts = DateTime.UtcNow - m_timeStampSend;

            // A slow response is only logged, and its content is still used.
            if (ts.TotalMilliseconds > 200)
            {
                Debug.DebugOutput.WriteDebugMessage(
                    string.Format("Delayed response time = {0}ms", ts.TotalMilliseconds),
                    Debug.DebugLevel.Detail);
            }

            LastResponseReceived = DateTime.UtcNow;

            byte error;
            // Popped only to advance past the field, and the value is not used. The same holds for
            // licensingExpiration below.
            serializer.Pop(out error);

            bool applicationActive;
            serializer.Pop(out applicationActive);

            byte deviceType;
            serializer.Pop(out deviceType);
            // An unknown byte casts to an undefined enum value without throwing.
            DeviceType = (EnumIdentifiers.DeviceType)deviceType;

            uint serialNumber;
            serializer.Pop(out serialNumber);

            SerialNumber = GetSerialNumberString(deviceType, serialNumber);

            byte licensingExpiration;
            serializer.Pop(out licensingExpiration);

            uint firmwareMajor;
            serializer.Pop(out firmwareMajor);

            uint firmwareMinor;
            serializer.Pop(out firmwareMinor);

            uint firmwareBuild;
            serializer.Pop(out firmwareBuild);

            FirmwareVersion = GetFirmwareVersionString(firmwareMajor, firmwareMinor, firmwareBuild);

            uint calibrationDate;
            serializer.Pop(out calibrationDate);

            // Year is in the low 16 bits, month in bits 16 to 23 and day in the top byte. For
            // example, a top byte of 0x0C gives day 12.
            uint year = calibrationDate & 0x0000FFFFu;
            uint month = (calibrationDate & 0x00FF0000u) >> 16;
            uint day = (calibrationDate & 0xFF000000u) >> 24;

            // Year 0 means no date was sent, and the previous value is kept. A nonzero year with
            // an invalid month or day makes the DateTime constructor throw, and the steps below
            // are then skipped.
            if (year > 0)
            {
                LastCalibrationDate = new DateTime((int)year, (int)month, (int)day);
            }

            if (!applicationActive)
            {
                // Copied to a local so an unsubscribe between the check and the call cannot cause
                // a null call. The event is raised on every response with an inactive licence, not
                // just once.
                EventHandler handler = FlowLabLicenseNotActive;
                if (handler != null) handler(this, EventArgs.Empty);
            }

            // Set last, so it only becomes true after all the fields above have been updated.
            SettingsReceived = true;
        }

        /// <summary>
        /// Gets the serial number string.
        /// </summary>
        /// <param name="deviceType">Type of the device.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>Serial No. as string</returns>
        private string GetSerialNumberString(byte deviceType, uint serialNumber)
        {
            string result = "";

            // Unknown device types get no prefix and yield the digits alone.
            if (deviceType == (byte)EnumIdentifiers.DeviceType.TelvaRelH4 ||
                deviceType == (byte)EnumIdentifiers.DeviceType.TelvaRelH5)
                result = "BB";
            else if (deviceType == (byte)EnumIdentifiers.DeviceType.FlukeVT305)
                result = "BF";
            else if (deviceType == (byte)EnumIdentifiers.DeviceType.WelvirelAnalyticsH3)
                result = "BE";

            // Padded to at least six digits, so 1234 becomes "BB001234" for a CitrexPro21. Longer
            // numbers are not cut.
            return result + string.Format("{0:000000}", serialNumber);
        }

        /// <summary>
        /// Gets the firmware version string.
        /// </summary>
        /// <returns>Firmware Version</returns>
        private string GetFirmwareVersionString(uint major, uint minor, uint build)
        {
            // Only the build is padded, to three digits, so 2, 1, 5 gives "2.1.005".
            return string.Format("{0}.{1}.{2:000}", major, minor, build);
        }
    }
}
