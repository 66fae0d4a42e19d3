namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
	/// <summary>
	/// This is a abstract class which define the "CmdId" in %CM%
	/// where "CmdId" is a running index, incensed every time a command is send
	/// starting with index 0, in cse of wrapping back to zero
	/// </summary>
	public abstract class CmdAbs
    {
		#region Properties

		public int AutoCmdID
		{
			get { return m_autoCmdID; }
			set { m_autoCmdID = value; }
		}

		public int CmdID
		{
			get { return m_cmdID; }
			set { m_cmdID = value; }
		}

		#endregion

        protected CmdAbs(int cmdId)
        {
            m_cmdID = cmdId;
        }

		#region From interface

        /// <summary>
        /// Return the string that is sent in the standard header
        /// The format is normally %CM#1$0
        /// Where "CM" defines that the string is a command
        /// where the "1" is the commandID, and atCommandID
        /// where the "0" is the parameter for the command, i.e. a param for a set-commmand
        /// </summary>
        /// <returns></returns>
        public virtual string GetCmdString()
        {
            // Extract the argument string
            // Send with a start > escd = \r
            string ret;

            // With AutoCmdID 0 the '&' part is left out. CmdID 5 with argument "$0" gives
            // "%CM#5$0\r", and with AutoCmdID 3 it gives "%CM#5&3$0\r".
            if (m_autoCmdID == 0)
            {
                ret = "%CM#" + m_cmdID + GetArgumentString() + "\r";
            }
            else
            {
                ret = "%CM#" + m_cmdID + "&" + m_autoCmdID + GetArgumentString() + "\r";
            }

            return ret;
        }

		#endregion

		/// <summary>
		/// Gets the argument string
		/// </summary>
        public abstract string GetArgumentString();

        private int m_autoCmdID;
        private int m_cmdID;
    }
}
