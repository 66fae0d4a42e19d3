/*
 * Command that requests the last calibration date; it has no argument, so only the command ID is
 * sent.
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdGetLastCalibDate : CmdAbs
    {
        public CmdGetLastCalibDate() : base((int) CommandId.GetLastCalibDate)
        {
        }

        public override string GetArgumentString()
        {
            return "";
        }
    }
}
