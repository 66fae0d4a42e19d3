/*
 * Builds a set-settings command whose argument string depends on the setting ID it carries. Data
 * rate, volume gain and venturi send the single data ID passed to the constructor. Trigger,
 * baseflow, IRMA agent and custom gas settings send several values, which the caller must store
 * first through the matching Set...Arguments method; any field left unset is sent as 0. The
 * setting ID comes first, followed by a semicolon-separated list, and an ID not handled by the
 * switch gives an empty argument string.
 */
using System;
using telvarel.FlowLab.Model;
using Settings = telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Device.FlowAnalyser.Commands
{
    public class CmdSetSettings : CmdAbs
    {
        private readonly int m_settingID;
        /// <summary>
        /// Used only by the data rate, volume gain and venturi branches. It stays 0 when the
        /// single-argument constructor is used.
        /// </summary>
        private readonly int m_dataID;

        //setting only when changein trigger setting
        private int m_triggerRespMode;

        //setting when changing trigger volume or datarate
        private int m_triggerSource;
        private int m_triggerStartSignal;
        private int m_triggerStopSignal;
        private int m_triggerStartValue;
        private int m_triggerStopValue;
        private int m_triggerStartEdge;
        private int m_triggerStopEdge;
        private int m_triggerDelay;

        //setting when changing baseflow
        private int m_baseflowValue;
        private int m_baseflowEnabled;

        // setting when changing IRMA agent
        private int m_irmaPrimaryAgentId;
        private int m_irmaSecondaryAgentId;

        // setting when changing FlowLab gas
        private int m_customGasDensity;
        private int m_customGasViscosity;
        private int m_customGasViscosityCoefficient;

		/// <summary>
		/// With only a setting ID, a simple setting built here sends "$id;0" because the data ID
		/// stays 0.
		/// </summary>
		public CmdSetSettings(int settingID)
            : base((int)CommandId.SetSettings)
        {
            m_settingID = settingID;
        }
        public CmdSetSettings(int settingID, int dataID)
            : this(settingID)
        {
            m_dataID = dataID;
        }

        public override string GetArgumentString()
        {
            // Example: DataRate with data ID 3 gives "$<DataRate id>;3".
            switch (Convert.ToInt32(m_settingID))
            {

                case (int)Settings.ParameterId.DataRate:
                    return ("$" + m_settingID + ";" + m_dataID);
                case (int)Settings.ParameterId.VolGain:
                    return ("$" + m_settingID + ";" + m_dataID);
                case (int)Settings.ParameterId.Venturi:
                    return ("$" + m_settingID + ";" + m_dataID);

                case (int)Settings.ParameterId.TriggerRespMode:
                    return ("$" + m_settingID + ";" + GetTriggerRespModeArguments());
                case (int)Settings.ParameterId.TriggerVolume:
                    return ("$" + m_settingID + ";" + GetTriggerVolumeArguments());
                case (int)Settings.ParameterId.Baseflow:
                    return ("$" + m_settingID + ";" + GetBaseflowArguments());

                // IRMA
                case (int)Settings.ParameterId.IrmaAgent:
                    return ("$" + m_settingID + ";" + GetIrmaAgentArguments());

                // FlowLab gases
                case (int)Settings.ParameterId.CustomGas:
                    return ("$" + m_settingID + ";" + GetCustomGasArguments());

                default:
                    // With an empty argument, CmdAbs.GetCmdString sends only "%CM#" and the
                    // command ID followed by "\r", and CmdInternal.GetDataBlock returns "".
                    return "";
            }
        }

        /// <summary>
        /// Sets the com arguments.
        /// </summary>
        /// <param name="triggerSource">The trigger source.</param>
        /// <param name="triggerStartSignal">The trigger start signal.</param>
        /// <param name="triggerStopSignal">The trigger stop signal.</param>
        /// <param name="triggerStartValue">The trigger start value.</param>
        /// <param name="triggerStopValue">The trigger stop value.</param>
        /// <param name="triggerStartEdge">The trigger start edge.</param>
        /// <param name="triggerStopEdge">The trigger stop edge.</param>
        /// <param name="triggerDelay">The trigger delay.</param>
        public void SetTriggerVolumeArguments(int triggerSource, int triggerStartSignal, int triggerStopSignal, int triggerStartValue,
                                         int triggerStopValue, int triggerStartEdge, int triggerStopEdge, int triggerDelay)
        {
            // These values are read only when GetArgumentString runs for the TriggerVolume
            // setting, so call this before building the command string.
            m_triggerSource = triggerSource;
            m_triggerStartSignal = triggerStartSignal;
            m_triggerStopSignal = triggerStopSignal;
            m_triggerStartValue = triggerStartValue;
            m_triggerStopValue = triggerStopValue;
            m_triggerStartEdge = triggerStartEdge;
            m_triggerStopEdge = triggerStopEdge;
            m_triggerDelay = triggerDelay;
        }

        public void SetTriggerRespModeArguments(int triggerRespMode)
        {
            // Read only by the TriggerRespMode branch.
            m_triggerRespMode = triggerRespMode;
        }

        public void SetBaseflowArguments(int baseflowValue, int baseflowEnabled)
        {
            // Read only by the Baseflow branch.
            m_baseflowValue = baseflowValue;
            m_baseflowEnabled = baseflowEnabled;
        }

        /// <summary>
        /// The first field is a fixed 0. Example: value 20 with enabled 1 gives "0;20;1".
        /// </summary>
        public string GetBaseflowArguments()
        {
            string ret = "";

            // P5 - Unused, still needed by the FlowAnalyser
            ret += (0).ToString();
            ret += ";" + m_baseflowValue.ToString();
            ret += ";" + m_baseflowEnabled.ToString();

            return ret;
        }

        public void SetIrmaAgentArguments(int irmaPrimaryAgentId, int irmaSecondaryAgentId)
        {
            // Read only by the IrmaAgent branch.
            m_irmaPrimaryAgentId = irmaPrimaryAgentId;
            m_irmaSecondaryAgentId = irmaSecondaryAgentId;
        }

        /// <summary>
        /// Example: primary 3 with secondary 0 gives "3;0".
        /// </summary>
        public string GetIrmaAgentArguments()
        {
            string ret = "";

            ret += m_irmaPrimaryAgentId.ToString();
            ret += ";" + m_irmaSecondaryAgentId.ToString();

            return ret;
        }

        public void SetCustomGasArguments(int density, int viscosity, int viscosityCoefficient)
        {
            // Read only by the CustomGas branch.
            m_customGasDensity = density;
            m_customGasViscosity = viscosity;
            m_customGasViscosityCoefficient = viscosityCoefficient;
        }

        /// <summary>
        /// Gives the three stored integers in the order density, viscosity, coefficient.
        /// </summary>
        public string GetCustomGasArguments()
        {
            string ret = "";

            ret += m_customGasDensity.ToString();
            ret += ";" + m_customGasViscosity.ToString();
            ret += ";" + m_customGasViscosityCoefficient.ToString();

            return ret;
        }

        /// <summary>
        /// Builds eight fields that start with a fixed 0.
        /// </summary>
        public string GetTriggerVolumeArguments()
        {
            string ret = "";
            // P0 - Unused, the default setting in the FlowAnalyzer
            ret += "0";
            // P1 - Volume IK, Source
            ret += ";" + m_triggerSource.ToString();
            // P2 - Parallell IK Start,
            ret += ";" + m_triggerStartSignal.ToString();
            // P3 - Parallell IK Stop
            ret += ";" + m_triggerStopSignal.ToString();
            // P4 - Min volume IK start
            ret += ";" + m_triggerStartValue.ToString();
            // P5 - Min volume IK stop
            ret += ";" + m_triggerStopValue.ToString();
            // P6 - Volume IK start
            ret += ";" + m_triggerStartEdge.ToString();
            // P7 - Volume IK stop
            ret += ";" + m_triggerStopEdge.ToString();

            // The delay field is added as a ninth value only when the connected device reports
            // trigger-delay support, so the same stored values can give different strings on
            // different devices.
            if (SoftwareFeatureAvailability.GetInstance().TriggerDelayAvailable)
            {
                // P8 - Volume IK delay
                ret += ";" + m_triggerDelay.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Gives a single field holding the stored mode.
        /// </summary>
        public string GetTriggerRespModeArguments()
        {
            string ret = "";
            // P0 - Trigger Resp Mode
            ret += m_triggerRespMode.ToString();

            return ret;
        }
    }
}
