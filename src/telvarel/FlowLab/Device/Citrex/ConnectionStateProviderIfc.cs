/*
 * Device connection stages and an interface that exposes only a connected flag.
 */
namespace telvarel.FlowLab.Device.Citrex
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
