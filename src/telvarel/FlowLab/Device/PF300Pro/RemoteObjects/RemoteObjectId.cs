/*
 * Fixed ids for remote objects, internal to the assembly: data blocks from 10000 to 10003 and
 * settings objects from 5000, with SettingsRequest at 5004.
 */
namespace telvarel.FlowLab.Device.PF300Pro.RemoteObjects
{
    enum RemoteObjectId
    {
        DeviceDetection       = 10000,
        ValuesFastData        = 10001,
        ValuesAllData         = 10002,
        ValuesIrmaData        = 10003,

        DeviceSettings        = 5000,
        MeasurementSettings   = 5001,
        TriggerSettings       = 5002,
        OptionSettings        = 5003,

        SettingsRequest       = 5004
    }
}
