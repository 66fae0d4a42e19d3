using System;
using System.Threading;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    /// <summary>
    /// Lazily created singleton. GetInstance has no locking, so the first call should come from one
    /// thread.
    /// </summary>
    public class InitConnectionResponseListener : CommandResponseListenerIfc
    {
        public AutoResetEvent ResponseReceived;
        private static InitConnectionResponseListener s_instance;
        private bool m_isConnected;

        public bool IsConnected { get { return m_isConnected; } }
        // Raised when the device answers the initConnection command with errorCode = 7
        public event EventHandler FlowLabLicenseNotActive;

        /// <summary>
        /// Private contructor
        /// </summary>
        private InitConnectionResponseListener()
        {
            ResponseReceived = new AutoResetEvent(false);
        }

        /// <summary>
        /// Gets a instance of the class
        /// </summary>
        /// <returns>instance</returns>
        public static InitConnectionResponseListener GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new InitConnectionResponseListener();
            }
            
            return s_instance;
        }

        /// <summary>
        /// Request an initConnection command to device
        /// </summary>
        public void InitConnection()
        {
            m_isConnected = false;
            // Cleared before sending so that a waiter is woken only by the reply to this request,
            // not by an earlier one.
            ResponseReceived.Reset();
            ConnectionController.GetInstance().SendCommand(new CmdInitConnection(), this);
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
                if (cmdId == (int)CommandId.InitConnection)
                {
                    Debug.DebugOutput.WriteDebugMessage("Received Response", Debug.DebugLevel.Detail);
                    // Signalled before the licence check, so waiters wake on every InitConnection
                    // reply. They must read IsConnected, which stays false when the licence is not
                    // active.
                    ResponseReceived.Set();
                    if (errorId == (int)FlowAnalyserDeviceErrorId.LicenseNotActive)
                    {
                        NotifyLicenseNotActive(this, EventArgs.Empty);
                    }
                    else
                    {
                        m_isConnected = true;
                    }
                }
                // Replies for other command ids are ignored but still reported as handled.
                return true;
            }
            catch (Exception ex)
            {
                Debug.DebugOutput.WriteDebugException(ex, Debug.DebugLevel.Standard);
                return false;
            }
        }

        private void NotifyLicenseNotActive(object sender, EventArgs e)
        {
            // Copied to a local so that a handler removed between the null check and the call
            // cannot cause a null invocation.
            EventHandler handler = FlowLabLicenseNotActive;

            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
