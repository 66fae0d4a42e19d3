/*
 * Implements the device connection over the FTD2XX driver. EnumDevices lists attached devices,
 * records each serial and description, and marks those whose description matches the analyser.
 * GetFirstValidDeviceSerialNumber picks from that last list, so it must follow EnumDevices.
 * Connect opens a device by serial and stores the handle that Read, Write and Disconnect use
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using telvarel.FlowLab.Debug;

namespace telvarel.FlowLab.Device.FlowAnalyser
{
    public class FlowAnalyserUsbDeviceConnection : DeviceConnectionIfc
    {
        /// <summary>
        /// Status codes returned by the driver; only FT_OK is compared.
        /// </summary>
        private const uint FT_OK = 0;
        private const uint FT_INVALID_HANDLE = 1;
        private const uint FT_DEVICE_NOT_FOUND = 2;
        private const uint FT_DEVICE_NOT_OPENED = 3;
        private const uint FT_IO_ERROR = 4;
        private const uint FT_INSUFFICIENT_RESOURCES = 5;
        /// <summary>
        /// ListDevices flags: number-only returns a count, list-by-index is combined with a serial
        /// or description selector.
        /// </summary>
        private const uint FT_LIST_NUMBER_ONLY = 0x80000000;
        private const uint FT_LIST_BY_INDEX = 0x40000000;
        private const uint FT_LIST_ALL = 0x20000000;
        private const uint FT_OPEN_BY_SERIAL_NUMBER = 1;
        private const uint FT_OPEN_BY_DESCRIPTION = 2;
        /// <summary>
        /// Bytes given to the driver for one serial or description string.
        /// </summary>
        private const uint BUFFER_SIZE = 512;


        /// <summary>
        /// Result of the last enumeration. The same list object is returned to callers and cleared
        /// on the next call.
        /// </summary>
        private readonly List<DeviceDetails> m_serialsDevices = new List<DeviceDetails>();
        /// <summary>
        /// Maps serial to description, filled alongside the device list.
        /// </summary>
        private readonly Dictionary<string, string> m_usbDescriptionDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Set only by Connect and Disconnect; never checked against the device itself.
        /// </summary>
        private bool m_isConnected;
        private uint m_handle;

        /// <summary>
        /// Method to Enum USB-Devices via FTDI USB-Driver
        /// </summary>
        /// <returns></returns>
        public List<DeviceDetails> EnumDevices()
        {
            try
            {
                // Both collections are cleared first, so while connected the result is an empty
                // list.
                this.m_serialsDevices.Clear();
                this.m_usbDescriptionDictionary.Clear();
                if (!m_isConnected)
                {

                    uint iNumDevs = this.GetNumberDevices();

                    // get serial number for each there
                    for (uint i = 0; i < iNumDevs; i++)
                    {
                        string serialString;
                        // A device whose serial cannot be read is left out.
                        if (this.GetDeviceInfo(i, FT_OPEN_BY_SERIAL_NUMBER, out serialString) == FT_OK)
                        {
                            ConnectionType ct = ConnectionType.UsbFtdiGeneric;

                            string description;
                            if (this.GetDeviceInfo(i, FT_OPEN_BY_DESCRIPTION, out description) == FT_OK)
                            {
                                // Add throws on a repeated serial; the catch then clears the list
                                // and returns it empty.
                                this.m_usbDescriptionDictionary.Add(serialString, description);
                                if (description.Equals(FlowAnalyserProtocol.WELVIREL_IDENTIFIER))
                                {
                                    ct = ConnectionType.UsbWelvirel;
                                }
                            }

                            // add into List.
                            this.m_serialsDevices.Add(new DeviceDetails(DeviceType.FlowAnalyser, ct, serialString));
                        }
                    }
                }

                // The same list is stored in this object and returned to the caller.
                return this.m_serialsDevices;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                this.m_serialsDevices.Clear();
                return this.m_serialsDevices;
            }
        }
        /// <summary>
        /// Method to return the first enumerated USB-Device carrying the analyser's description string,
        /// otherwise the first enumerated USB-Device.
        /// </summary>
        /// <returns></returns>
        public DeviceDetails GetFirstValidDeviceSerialNumber()
        {
            // Fallback result with an empty identifier when nothing was enumerated.
            DeviceDetails device = new DeviceDetails(DeviceType.FlowAnalyser, ConnectionType.UsbFtdiGeneric, string.Empty);

            if (this.m_serialsDevices.Count > 0)
            {
                // find out if one device has more "valid" internal string.
                for (int i = 0; i < this.m_serialsDevices.Count; i++)
                {
                    string connId = this.m_serialsDevices[i].ConnectionIdentifier;

                    // The first device whose stored description equals the analyser identifier
                    // wins and is typed as the analyser connection.
                    if (this.m_usbDescriptionDictionary.ContainsKey(connId))
                    {
                        if (this.m_usbDescriptionDictionary[connId].Equals(FlowAnalyserProtocol.WELVIREL_IDENTIFIER))
                        {
                            device.ConnectionType = ConnectionType.UsbWelvirel;
                            device.ConnectionIdentifier = connId;
                            return device;
                        }
                    }
                }

                // no device found with valid internal string.
                device.ConnectionIdentifier = this.m_serialsDevices[0].ConnectionIdentifier;
                // With no match, the first enumerated serial is used and the type stays generic.
                return device;
            }

            return device;
        }
        /// <summary>
        /// Method to establish a connection to the device via identified serial-number.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public bool Connect(DeviceDetails device)
        {
            // open a specific usb device with this serialnumber
            try
            {
                DebugOutput.WriteDebugMessage("Connect with SerialNumber: " + device.ConnectionIdentifier, DebugLevel.Standard);
                // The driver writes the new handle into the field through the ref argument.
                uint ret = FTDIHelper.FT_OpenBySerial(device.ConnectionIdentifier, FT_OPEN_BY_SERIAL_NUMBER, ref this.m_handle);
                this.m_isConnected = ret == FT_OK;

                return this.m_isConnected;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        public bool Disconnect()
        {
            // reset device
            try
            {
                DebugOutput.WriteDebugMessage("Disconnect", DebugLevel.Standard);
                // The close status is ignored; the method reports true unless an exception occurs.
                FTDIHelper.FT_close(this.m_handle);
                this.m_isConnected = false;
                return true;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        public bool IsConnected()
        {
            try
            {
                return this.m_isConnected;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        /// <summary>
        /// Does not wait for data. It asks the driver how many bytes are queued, allocates exactly
        /// that many, reads them and decodes them as ASCII. Example: 12 queued bytes give a 12-byte
        /// array and a 12-character string. No queued bytes or a failed status call give an empty
        /// string.
        /// </summary>
        public string Read()
        {
            uint RxDrivBytes = 0;
            uint TxDrivBytes = 0;
            uint EventDWord = 0;
            uint BytesReceived = 0;

            string readBytes = string.Empty;

            // Read from USB, and only return available bytes.
            try
            {
                // get number of bytes available
                if (FTDIHelper.FT_GetStatus(this.m_handle, ref RxDrivBytes, ref TxDrivBytes, ref EventDWord) == FT_OK && RxDrivBytes > 0)
                {
                    byte[] bytesToRead = new byte[RxDrivBytes];
                    unsafe
                    {
                        fixed (byte* p = bytesToRead)
                        {
                            // read them
                            if (FTDIHelper.FT_Read(this.m_handle, p, RxDrivBytes, ref BytesReceived) == FT_OK)
                            {
                                // convert usb data in string.
                                System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

                                // The whole array is decoded, sized from the queued count.
                                readBytes = enc.GetString(bytesToRead);
                            }
                        }
                    }
                }
                if (DebugOutput.LogDeviceConnection)
                {
                    DebugOutput.WriteDebugMessage("USB read: " + readBytes, DebugLevel.Standard);
                }
                
                
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
            }

            return readBytes;

        }

        public bool Write(string line)
        {
            uint BytesWritten = 0;

            // Write to USB
            try
            {
                // The string length is passed as the byte count; success means the driver returned
                // FT_OK.
                uint ret = FTDIHelper.FT_Write(this.m_handle, line, (uint)line.Length, ref BytesWritten);
                if (DebugOutput.LogDeviceConnection)
                {
                    string status = ret == FT_OK ? "USB write succeed: " : "USB write failed: ";
                    DebugOutput.WriteDebugMessage(status + line, DebugLevel.Standard);
                }
                return ret == FT_OK;
                
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return false;
            }
        }

        // shows how to enumerate the number of FTDI devices
        private uint GetNumberDevices()
        {
            // Returns 0 on failure status or exception, so enumeration then lists nothing.
            uint iNumDevs = 0;

            try
            {
                unsafe
                {
                    // Get the number of connected devices
                    if (FTDIHelper.FT_GetNumberDevices(ref iNumDevs, null, FT_LIST_NUMBER_ONLY) == FT_OK)
                    {
                        return iNumDevs;
                    }
                }

                return 0;
            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Detail);
                return 0;
            }
        }

        // shows some device information
        private unsafe uint GetDeviceInfo(uint Index, uint InfoType, out string deviceInfo)
        {
            // Fills a 512-byte buffer for the device at Index and returns the driver status;
            // deviceInfo stays empty unless the status is FT_OK.
            uint res = 0;

            deviceInfo = "";
            try
            {
                // Get the device info for a specific index
                byte[] buf = new byte[BUFFER_SIZE];
                fixed (byte* p = buf)
                {
                    res = FTDIHelper.FT_GetDeviceInfo(Index, p, FT_LIST_BY_INDEX | InfoType);
                    if (res == FT_OK)
                    {
                        // Extrahiere aus Speicherbereich bis 0-Byte als 1. Element (also string immer ohne 0-Byte am Ende).
                        int n = Array.IndexOf(buf, (byte)0);
                        // If there is no zero byte, the whole buffer is used. Example: "ABC"
                        // followed by a zero byte gives n = 3 and the string "ABC".
                        n = n >= 0 ? n : buf.Length;

                        // convert usb into 
                        System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                        
                        deviceInfo = enc.GetString(buf, 0, n);
                    }

                    return res;
                }

            }
            catch (Exception e)
            {
                DebugOutput.WriteDebugException(e, DebugLevel.Standard);
                return res;
            }
        }
    }
}
