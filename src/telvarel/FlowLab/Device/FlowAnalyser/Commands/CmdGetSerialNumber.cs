/*
 * Command that requests the device serial number and sends no argument after its command ID.
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdGetSerialNumber : CmdAbs
    {
        public CmdGetSerialNumber() : base((int) CommandId.GetSerialNumber)
        {
        }

        public override string GetArgumentString() { return ""; }
    }
}
