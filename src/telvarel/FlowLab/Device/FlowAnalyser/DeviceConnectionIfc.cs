/*
 * Declares a string-based device link: list devices, connect, read and write lines, and
 * disconnect. It also gives indexes 0 and 1 for two agent fields.
 */
using System;
using System.Collections.Generic;

namespace telvarel.FlowLab.Device.FlowAnalyser
{
    public enum IrmaAgentFields
    {
        IrmaPrimaryAgentId = 0,
        IrmaSecondaryAgentId
    }

    public interface DeviceConnectionIfc
    {
        List<DeviceDetails> EnumDevices();
        DeviceDetails GetFirstValidDeviceSerialNumber();
        bool Connect(DeviceDetails device);
        bool Disconnect();
        bool IsConnected();
        String Read();
        bool Write(string line);
    }
}
