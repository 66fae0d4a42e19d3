/*
 * Singleton listener that asks whether an IRMA sensor is present and records the answer in
 * SoftwareFeatureAvailability. Creating the instance clears IrmaSensorAvailable.
 * RequestIrmaAvailable sends the query with this object as the listener, and HandleCmdResponse
 * sets the flag from the reply and asks MeasurementValueCollection to refresh.
 */
using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class IrmaAvailableResponseListener : CommandResponseListenerIfc
    {
        #region Properties

        private static IrmaAvailableResponseListener s_instance;

        #endregion
        /// <summary>
        /// Runs once, on the first GetInstance call, so the flag is false before any request is
        /// sent.
        /// </summary>
        private IrmaAvailableResponseListener()
        {
            Model.SoftwareFeatureAvailability.GetInstance().IrmaSensorAvailable = false;
        }

        public static IrmaAvailableResponseListener GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new IrmaAvailableResponseListener();
            }

            return s_instance;
        }

        #region Public methods

        /// <summary>
        /// Requests if the IRMA sensor is available.
        /// </summary>
        public void RequestIrmaAvailable()
        {
            ConnectionController.GetInstance().SendCommand(new CmdGetIrmaAvailable(), this);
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
                
                // A response for another command ID returns true and changes nothing.
                if (cmdId == (int)CommandId.GetIrmaAvailable)
                {
                    // Only the exact text "1" counts as available; "0", " 1" or any other text
                    // sets false. The error ID is not checked.
                    Model.SoftwareFeatureAvailability.GetInstance().IrmaSensorAvailable = dataBlock.Equals("1");

                    Model.MeasurementValueCollection.GetInstance().NotifyMeasurementValueCollectionUpdateRequired(); 
                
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
