/*
 * Singleton listener that asks the device for its hardware option and turns the answer into
 * pressure feature flags. RequestHwOption sends CmdGetHwOption through ConnectionController with
 * this object as the listener. HandleCmdResponse maps the returned option to the PressureLow and
 * PressureVacuum flags in SoftwareFeatureAvailability and then asks MeasurementValueCollection to
 * refresh. At most one of the two flags ends up true.
 */
using System;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class HwOptionResponseListener : CommandResponseListenerIfc
    {
        #region Properties

        private static HwOptionResponseListener s_instance;
        private HwOptionId m_hwOption;

        #endregion

        private HwOptionResponseListener()
        {
            m_hwOption = HwOptionId.Unknown;
        }

        /// <summary>
        /// Created on the first call and shared afterwards.
        /// </summary>
        public static HwOptionResponseListener GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new HwOptionResponseListener();
            }

            return s_instance;
        }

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
                if (cmdId == (int)CommandId.GetHwOption)
                {
                    // The data block must be a plain integer. A number that is not PressureLow or
                    // PressureVacuum leaves both flags false, and non-numeric text throws into the
                    // catch.
                    m_hwOption = (HwOptionId)int.Parse(dataBlock);

                    bool adc1Available = false;
                    bool adc2Available = false;

                    if (m_hwOption == HwOptionId.PressureLow)
                    {
                        adc1Available = true;
                    }
                    else if (m_hwOption == HwOptionId.PressureVacuum)
                    {
                        adc2Available = true;
                    }

                    Model.SoftwareFeatureAvailability.GetInstance().PressureLowAvailable = adc1Available;
                    Model.SoftwareFeatureAvailability.GetInstance().PressureVacuumAvailable = adc2Available;

                    // Runs after both flags are written, so the refresh sees a consistent pair.
                    Model.MeasurementValueCollection.GetInstance().NotifyMeasurementValueCollectionUpdateRequired(); 
                
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.DebugOutput.WriteDebugException(ex, Debug.DebugLevel.Standard);
                // On failure the option goes back to Unknown and both flags are cleared, so a
                // failed answer does not leave earlier pressure features enabled.
                m_hwOption = HwOptionId.Unknown;
                Model.SoftwareFeatureAvailability.GetInstance().PressureLowAvailable = false;
                Model.SoftwareFeatureAvailability.GetInstance().PressureVacuumAvailable = false;
                return false;
            }
        }

        #endregion
        /// <summary>
        /// Requests the Hw option.
        /// </summary>
        public void RequestHwOption()
        {
            ConnectionController.GetInstance().SendCommand(new CmdGetHwOption(), this);
        }
    }
}
