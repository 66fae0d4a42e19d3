/*
 * Splits a device response such as "#1&4$0;OK" into command ID, auto command ID, error ID and
 * optional result text. Create it with the raw string, call ParseCommandString, then read the
 * properties; until a parse succeeds the IDs stay -1 and CmdResult stays null.
 */
using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CommandResponseHandler
    {
        int m_autoCmdId = -1;
        int m_cmdId = -1;
        int m_errorId = -1;
        string m_cmdResult;
        readonly string m_commandString;

        public int AutoCmdId {
            get { return m_autoCmdId; }
        }
        public int CmdId {
            get { return m_cmdId; }
        }
        public int ErrorId {
            get { return m_errorId; }
        }
        public string CmdResult {
            get { return m_cmdResult; }
        }

        public CommandResponseHandler(string commandString)
        {
            m_commandString = commandString;
        }

        /// <summary>
        /// Parses a received command response string
        /// </summary>
        /// <returns><c>true</c> if operation successful, otherwise <c>false</c></returns>
        public bool ParseCommandString()
        {
            int hashIndex = m_commandString.IndexOf("#", 0);
            int decimalIndex = m_commandString.IndexOf("&", 0);
            int dollarIndex = m_commandString.IndexOf("$", 0);
            int semicolonIndex = m_commandString.IndexOf(";", 0);
            // This requires '#' before '&' before '$'. Example: "%CM#1&4$0;OK" gives command 1,
            // auto command 4, error 0 and result "OK". Non-numeric fields make Convert throw, and
            // this method does not catch that exception, so it reaches the caller.
            if ((hashIndex < decimalIndex) & (decimalIndex < dollarIndex))
            {
                m_cmdId = Convert.ToInt32(m_commandString.Substring(hashIndex + 1, decimalIndex - hashIndex - 1));
                m_autoCmdId = Convert.ToInt32(m_commandString.Substring(decimalIndex + 1, dollarIndex - decimalIndex - 1));
                // Without a ';' everything after '$' is read as the error ID, and CmdResult stays
                // null.
                if (semicolonIndex > 0)
                {
                    m_errorId = Convert.ToInt32(m_commandString.Substring(dollarIndex + 1, semicolonIndex - dollarIndex - 1));
                    m_cmdResult = m_commandString.Substring(semicolonIndex + 1);
                }
                else
                {
                    m_errorId = Convert.ToInt32(m_commandString.Substring(dollarIndex + 1));
                }
                return true;
            }
            return false;
        }
    }
}
