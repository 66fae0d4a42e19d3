/*
 * Holds which device to connect and over which connection, plus a display name derived from the
 * device type; DeviceProxy stores one in DeviceToConnect and uses DeviceType.None with an empty
 * identifier for the no-device state.
 */
namespace telvarel.FlowLab.Device
{
   public class DeviceDetails
   {
      public DeviceType DeviceType { get; set; }
      public ConnectionType ConnectionType { get; set; }
      public string ConnectionIdentifier { get; set; }

      public string DeviceName
      {
         get
         {
            if (DeviceType == DeviceType.None)
            {
               return "";
            }
            else if (DeviceType == DeviceType.Citrex)
            {
               return "CITREX";
            }
            else if (DeviceType == DeviceType.PF300Pro)
            {
               return "FlowAnalyser PRO";
            }
            // Any other type falls back to its enum name, so FlowAnalyser shows as "FlowAnalyser".
            return DeviceType.ToString();
         }
      }

      public DeviceDetails(DeviceType device, ConnectionType connection, string identifier)
      {
         DeviceType = device;
         ConnectionType = connection;
         ConnectionIdentifier = identifier;
      }
   }
}
