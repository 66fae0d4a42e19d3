/*
 * Command that turns an operating mode on or off on the device. RawMode maps to 1 and every other
 * OperationMode value maps to 0; the flag maps to 1 or 0. So enabling raw mode sends "$1;1" and
 * disabling normal mode sends "$0;0".
 */
using Settings=telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdSetOperatingMode : CmdAbs
    {
        private const int ENABLED = 1;
        private const int DISABLED = 0;

        private const int MODE_NORMAL = 0;
        private const int MODE_RAW = 1;

        private readonly int m_modeID;

        private readonly int m_status;

        public CmdSetOperatingMode(Settings.OperationMode lMode, bool lStatus) : base((int)CommandId.SetOperationalMode)
        {
            if (lMode == Settings.OperationMode.RawMode)
            {
                m_modeID = MODE_RAW;
            }
            else
            {
                m_modeID = MODE_NORMAL;
            }

            m_status = (lStatus) ? ENABLED : DISABLED;
        }

        public override string GetArgumentString()
        {
            return ("$" + m_modeID + ";" + m_status);
        }
    }
}
