/*
 * Command used as a live check of the device; it is sent with the fixed argument "$0".
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdLiveCheck : CmdAbs
    {
        public CmdLiveCheck() : base((int)CommandId.LiveCheck)
        {
        }

        public override string GetArgumentString()
        {
            return "$0";
        }
    }
}
