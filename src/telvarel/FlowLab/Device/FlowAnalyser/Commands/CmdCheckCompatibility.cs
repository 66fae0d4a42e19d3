using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdCheckCompatibility : CmdAbs
    {
        private readonly string m_version;

        public CmdCheckCompatibility(Version versionFlowLab) : base((int)CommandId.CheckCompatibility)
        {
            m_version = versionFlowLab.ToString(4).Replace(".", ";");
        }

        public override string GetArgumentString()
        {
            return "$" + m_version;
        }
    }
}
