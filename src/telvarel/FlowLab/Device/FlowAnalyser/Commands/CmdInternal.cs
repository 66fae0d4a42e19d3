using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
	/// <summary>
	/// Pairs a command that has been sent with the listener that should receive its reply and the
	/// moment it times out.
	/// </summary>
	public class CmdInternal
	{
		#region Properties

		private DateTime m_Expired;
		/// <summary>
		/// Gets the timeout for this command
		/// </summary>
		public DateTime TimeWhenExpired
		{
			get { return m_Expired; }
			set { m_Expired = value; }
		}

		private CmdAbs m_Command;
		/// <summary>
		/// Gets a reference to the command object
		/// </summary>
		public CmdAbs Command
		{
			get { return m_Command; }
			set { m_Command = value; }
		}

		private CommandResponseListenerIfc m_CmdResponsListener;
		/// <summary>
		/// Gets a reference to the object waiting for a response to this command
		/// </summary>
		public CommandResponseListenerIfc CmdResponseListener
		{
			get { return m_CmdResponsListener; }
			set { m_CmdResponsListener = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Constructor. Initializes a new instance of the CmdInternal class.
		/// </summary>
		/// <param name="Command">Instance of object that derives from CmdAbs</param>
		/// <param name="cmdResponsListener">Instance of object that implements CommandResponseListenerIfc</param>
		public CmdInternal(CmdAbs Command, CommandResponseListenerIfc cmdResponsListener)
		{
			m_Command = Command;
			m_CmdResponsListener = cmdResponsListener;
		}

		/// <summary>
		/// Check whether the command has expired
		/// </summary>
		/// <param name="currentTime">Current time</param>
		/// <returns><c>true</c> if command has expired, otherwise <c>false</c></returns>
		public bool HasExpired(DateTime currentTime)
		{
			if (m_Expired < currentTime)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Returns the data block with the command
		/// If there was data defined
		///   ignore the first '$' and return the rest of the string
		/// else
		///   return emptystring
		/// </summary>
		/// <returns>Command data block</returns>
		public string GetDataBlock()
		{
			// Argument strings start with '$' when they are not empty. For example, "$3;1" becomes
			// "3;1", and a bare "$" becomes "".
			string dataBlock = m_Command.GetArgumentString();
			if (dataBlock.Length > 0)
			{					
				return dataBlock.Substring(1);
			}

			return "";
		}

		#endregion
	}
}
