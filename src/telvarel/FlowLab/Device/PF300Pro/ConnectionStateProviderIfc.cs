/*
 * Same stages as the sibling ConnectionState but a distinct type, so converting between the two
 * needs a cast.
 */
namespace telvarel.FlowLab.Device.PF300Pro
{
    public enum ConnectionState
    {
        WaitingForDeviceResponse,
        WaitingForDeviceSettings,
        Connected
    }

    public interface ConnectionStateProviderIfc
    {
        bool IsConnected { get; }
    }
}
