/*
 * Command that asks the device for its hardware option and sends no argument after the command ID.
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdGetHwOption : CmdAbs
    {
        public CmdGetHwOption() : base((int) CommandId.GetHwOption)
        {
        }

        public override string GetArgumentString()
        {
            return "";
        }
    }
}
