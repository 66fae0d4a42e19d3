/*
 * Describes a device agent: a real-time value producer that also reports device type, image,
 * connection state, firmware, serial number and last calibration date. It can be started and
 * stopped and connected to a chosen DeviceDetails. It declares events for an incompatible firmware
 * version and an inactive license.
 */
using System;
using System.Drawing;

using telvarel.FlowLab.DataProcessing;


namespace telvarel.FlowLab.Device
{
    public enum ConnectionType
    {
        UsbWelvirel,
        UsbFtdiGeneric,
        BluetoothWelvirel,
        None
    }
    /// <summary>
    /// Not the same type as the DeviceType enums in the device identifier namespaces; importing
    /// several of them needs qualified names.
    /// </summary>
    public enum DeviceType
    {
        FlowAnalyser,
        Citrex,
        PF300Pro,
        None
    }

    public delegate void SoftwareVersionEventHandler(object sender, Version versionFirmware);
    public delegate void DeviceAgentChangedHandler(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent);
    
    public interface DeviceAgentIfc : RealTimeValueProducerIfc
    {
        event SoftwareVersionEventHandler SoftwareIncompatible;
        event EventHandler FlowLabLicenseNotActive;

        //*************
        //* properties
        //*************
        DeviceType DeviceType { get; }
        Image DeviceImage { get; }


        bool IsConnected { get; }

        String FirmwareVersion { get; }
        String SerialNumber { get; }

        DateTime LastCalibrationDate { get; }



        //*************
        //* methods
        //*************

        void StartAgent();
        void StopAgent();

        bool Connect(DeviceDetails device);
        void Disconnect();

        
    }
}
