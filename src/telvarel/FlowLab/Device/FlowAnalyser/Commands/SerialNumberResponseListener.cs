/*
 * Singleton listener that requests the device serial number and stores it as text.
 * RequestSerialNumber sends the query with this object as the listener. For that command only,
 * HandleCmdResponse either keeps the reply unchanged or, when SoftwareFeatureAvailability reports
 * alphanumeric serial numbers, decodes it: each semicolon-separated integer becomes up to four
 * characters.
 */
using System;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    /// <summary>
    /// Manages response for request serial number from device
    /// </summary>
    public class SerialNumberResponseListener : CommandResponseListenerIfc
    {
        #region properties

        private static SerialNumberResponseListener s_instance;
        private string m_serialNumber;
        public string SerialNumber { get { return m_serialNumber; } }

        #endregion properties

        private SerialNumberResponseListener()
        {
            // Stays empty until a serial number response is handled.
            m_serialNumber = "";
        }

        public static SerialNumberResponseListener GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new SerialNumberResponseListener();
            }

            return s_instance;
        }

        #region public methods

        /// <summary>
        /// Request a serial number command
        /// </summary>
        public void RequestSerialNumber()
        {
            ConnectionController.GetInstance().SendCommand(new CmdGetSerialNumber(), this);
        }

        /// <summary>
        /// Check whether the response was for this command and proces the response
        /// </summary>
        /// <param name="cmdId">Command id</param>
        /// <param name="errorId">Error id</param>
        /// <param name="dataBlock">String containing result</param>
        /// <returns><c>true</c> if operation successful, otherwise <c>false</c></returns>
        public bool HandleCmdResponse(int cmdId, int errorId, string dataBlock)
        {
            try
            {
                // A response for another command ID returns true and keeps the current serial
                // number.
                if (cmdId == (int)CommandId.GetSerialNumber)
                {
                    /* In newer versions the device software sends a alphanumerical serialnumber, 
                    * in older versions it sends just a number*/
                    if (SoftwareFeatureAvailability.GetInstance().AlphaNumericSerialNumber)
                    {
                        m_serialNumber = ParseSerialNumber(dataBlock);
                    }
                    else
                    {
                        m_serialNumber = dataBlock;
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

        #region private methods

        private static string ParseSerialNumber(string dataBlock)
        {
            try
            {
                // Each part is decoded on its own and the results are joined in order. A part that
                // fails to decode adds nothing instead of stopping the loop.
                string[] serialArray = dataBlock.Split(Convert.ToChar(";"));

                string returnString = "";
                foreach (string str in serialArray)
                {
                    returnString += ParseIntToString(str);
                }

                // Trim removes spaces packed into the first or last bytes.
                return returnString.Trim();
            }
            catch
            {
                // Returned for a null data block, which then replaces the stored serial number.
                return string.Empty;
            }

        }

        private static string ParseIntToString(string intString)
        {
            try
            {
                // A part that is not an integer returns "" from the catch below.
                int integer = int.Parse(intString);
                string returnValue = "";

                // Takes the four bytes from low to high and puts each one in front, so the most
                // significant byte comes first. Example: 0x41424344 gives "ABCD". Zero bytes are
                // skipped, so 0x00004142 gives "AB".
                for (int i = 0; i < 4; i++)
                {
                    int myChar = integer & 0XFF;
                    if (myChar > 0)
                    {
                        // Each nonzero byte is 1 to 255 and becomes the char with that code.
                        returnValue = Convert.ToChar(myChar) + returnValue;
                    }
                    integer = integer >> 8;

                }

                return returnValue;
            }
            catch
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
