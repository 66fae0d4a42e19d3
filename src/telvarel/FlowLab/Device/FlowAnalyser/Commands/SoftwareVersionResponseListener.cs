using System;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    /// <summary>
    /// Manages the response to the compatibility check: the device answers with its firmware
    /// version and the number of values in its real-time (%RT) and all-values (%MS) blocks, and
    /// with error 3 when it can't work with this software.
    /// </summary>
    public class SoftwareVersionResponseListener : CommandResponseListenerIfc
    {
        #region properties

        private static SoftwareVersionResponseListener s_instance;
        private Version m_versionFirmware;
        private int m_numberOfFastDataValues;
        private int m_numberOfAllDataValues;

        /// <summary>
        /// Number of leading measurement values in a %RT block; 0 until the device has answered.
        /// </summary>
        public int NumberOfFastDataValues { get { return m_numberOfFastDataValues; } }

        /// <summary>
        /// Number of leading measurement values in a %MS block; 0 until the device has answered.
        /// </summary>
        public int NumberOfAllDataValues { get { return m_numberOfAllDataValues; } }

        /// <summary>
        /// Raised with the firmware version when the device answers the compatibility check with
        /// CMD_ERROR_INCOMPATIBLE_SOFTWARE.
        /// </summary>
        public event SoftwareVersionEventHandler SoftwareIncompatible;

        #endregion properties

        private SoftwareVersionResponseListener()
        {
            m_versionFirmware = null;
        }

        public static SoftwareVersionResponseListener getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new SoftwareVersionResponseListener();
            }

            return s_instance;
        }

        #region public methods

        /// <summary>
        /// Sends this software's version to the device for the compatibility check.
        /// </summary>
        public void CheckCompatibility()
        {
            // The command sends four fields, the version of FlowLab has three.
            Version versionFlowLab = SoftwareVersion.GetVersionFlowLab();
            ConnectionController.GetInstance().SendCommand(new CmdCheckCompatibility(new Version(versionFlowLab.Major, versionFlowLab.Minor, versionFlowLab.Build, 0)), this);
        }

        /// <summary>
        /// Returns the firmware version as major.minor.build, or an empty string before the device
        /// has answered.
        /// </summary>
        public string GetVersionTextFirmware()
        {
            return (m_versionFirmware == null) ? "" : m_versionFirmware.ToString();
        }

        /// <summary>
        /// Check whether the response was for this command and process the response
        /// </summary>
        /// <param name="cmdId">Command id</param>
        /// <param name="errorId">Error id</param>
        /// <param name="dataBlock">String containing result</param>
        /// <returns><c>true</c> if operation successful, otherwise <c>false</c></returns>
        public bool HandleCmdResponse(int cmdId, int errorId, string dataBlock)
        {
            try
            {
                // An expired command comes back with its own data block, which is not an answer.
                if (cmdId == (int)CommandId.CheckCompatibility &&
                    (errorId == (int)FlowAnalyserDeviceErrorId.NoError || errorId == (int)FlowAnalyserDeviceErrorId.IncompatibleSoftware))
                {
                    // The data block is major;minor;build of the firmware, then the value counts
                    // of the %RT and the %MS block, e.g. "2;1;5;6;24".
                    string[] fields = dataBlock.Split(Convert.ToChar(";"));
                    m_versionFirmware = new Version(Convert.ToInt32(fields[0]), Convert.ToInt32(fields[1]), Convert.ToInt32(fields[2]));
                    m_numberOfFastDataValues = Convert.ToInt32(fields[3]);
                    m_numberOfAllDataValues = Convert.ToInt32(fields[4]);

                    if (errorId == (int)FlowAnalyserDeviceErrorId.IncompatibleSoftware)
                    {
                        NotifySoftwareIncompatible(this, m_versionFirmware);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugOutput.WriteDebugException(ex, DebugLevel.Standard);

                return false;
            }
        }

        #endregion public methods

        private void NotifySoftwareIncompatible(object sender, Version versionFirmware)
        {
            SoftwareVersionEventHandler handler = SoftwareIncompatible;

            if (handler != null)
            {
                handler(sender, versionFirmware);
            }
        }
    }
}
