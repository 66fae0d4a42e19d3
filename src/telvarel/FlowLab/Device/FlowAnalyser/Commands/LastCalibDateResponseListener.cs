/*
 * Singleton listener that requests the device's last calibration date and keeps it as a DateTime.
 * RequestLastCalibDate sends the query with this object as the listener. HandleCmdResponse reads a
 * day;month;year reply for that command and stores it, and until then LastCalibDate holds
 * DateTime.MinValue.
 */
using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
	/// <summary>
	/// Manages response for request LastCalibDate
	/// </summary>
	public class LastCalibDateResponseListener : CommandResponseListenerIfc
    {
        #region Properties

        private static LastCalibDateResponseListener s_instance;
        
        private DateTime m_lastCalibDate;
        public DateTime LastCalibDate { get { return m_lastCalibDate; } }

        #endregion
        public static LastCalibDateResponseListener GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new LastCalibDateResponseListener();
            }

            return s_instance;
		}

        private LastCalibDateResponseListener()
        {
			m_lastCalibDate = new DateTime();
        }

        #region Public methods

        /// <summary>
        /// Requests the Last calibration date
        /// </summary>
        public void RequestLastCalibDate()
        {
            ConnectionController.GetInstance().SendCommand(new CmdGetLastCalibDate(), this);
        }

        #endregion

        #region CommandResponseListenerIfc methods

        /// <summary>
        /// Parses the data block.
        /// </summary>
        /// <param name="cmdId">The CMD id.</param>
        /// <param name="errorId">The error id.</param>
        /// <param name="dataBlock">The data block.</param>
        public bool HandleCmdResponse(int cmdId, int errorId, string dataBlock)
        {
            try
            {
                // A response for another command ID returns true and keeps the stored date.
                if (cmdId == (int)CommandId.GetLastCalibDate)
                {
                    // Fields 0, 1 and 2 are day, month and year. A reply with fewer than three
                    // fields, non-numeric text or an impossible date throws; the exception is
                    // logged, false is returned and the previous date is kept.
                    string[] dateArray = dataBlock.Split(";".ToCharArray());
					m_lastCalibDate = new DateTime(System.Convert.ToInt32(dateArray[2]), 
						                                System.Convert.ToInt32(dateArray[1]), 
						                                System.Convert.ToInt32(dateArray[0]));
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.DebugOutput.WriteDebugException(ex, Debug.DebugLevel.Standard);

                return false;
            }
        }

        #endregion
    }
}
