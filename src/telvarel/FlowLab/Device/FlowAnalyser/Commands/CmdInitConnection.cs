/*
 * Command that opens the connection with the device; its argument is a lone "$" with nothing after
 * it.
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdInitConnection : CmdAbs
    {
        public CmdInitConnection() : base((int)CommandId.InitConnection)
        {
        }

        public override string GetArgumentString()
        {
            return "$";
        }
    }
}
