/*
 * Fixed numeric ids of remote objects; with no access modifier the enum is internal.
 */
namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    enum RemoteObjectId
    {
        DeviceDetection            = 1,
        TriggerConfiguration       = 4,
        DeviceConfiguration        = 5,
        ValuesFastData             = 6,
        ValuesAllData              = 7
    }
}
