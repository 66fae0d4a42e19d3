/*
 * Command that asks whether the IRMA sensor is available; it is sent with the fixed argument "$0".
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdGetIrmaAvailable : CmdAbs
    {
        public CmdGetIrmaAvailable() : base((int) CommandId.GetIrmaAvailable)
        {
        }

        public override string GetArgumentString()
        {
            return "$0";
        }
    }
}
