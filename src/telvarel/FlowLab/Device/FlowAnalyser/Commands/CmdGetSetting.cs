/*
 * Command that reads one setting from the device, optionally narrowed to one value within it. A
 * value ID of -1 means the value is left out, so setting 5 gives "$5" and setting 5 with value 2
 * gives "$5;2".
 */
namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdGetSetting : CmdAbs
    {
        private readonly int m_settingID;
        private readonly int m_valueID = -1;

        public CmdGetSetting(int settingID)
            : base((int)CommandId.GetSetting)
        {
            m_settingID = settingID;
        }
        public CmdGetSetting(int settingID, int valueID)
            : this(settingID)
        {
            m_valueID = valueID;
        }

        public override string GetArgumentString()
        {
            if (m_valueID != -1) return ("$" + m_settingID + ";" + m_valueID);
            else return ("$" + m_settingID);
        }
    }
}
