namespace telvarel.FlowLab.Device.Citrex.RemoteObjects
{
    /// <summary>
    /// The key byte of the device detection request; the search is the same leading byte (3) that
    /// the PF300Pro detection request sends.
    /// </summary>
    internal enum DeviceDetectionSerializerKey : byte
    {
        SearchDevice = 3
    }
}
