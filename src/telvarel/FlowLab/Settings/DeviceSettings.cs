/*
 * Keeps one shared set of device settings on top of SettingsAbs. It declares string keys for
 * language, gas, volume standardisation, base flow, trigger and ULF values, and gives some of them
 * defaults, upper bounds or float formats. The constructor fills the inherited key, default and
 * range collections and then calls LoadFromFile, so the first GetInstance call both builds the
 * object and reads the stored values. Setting the language id also switches the culture and
 * rebuilds measurement and unit strings before the base class stores it. Saving forces FirstStart
 * to false first, and IsCustomSetting reports every key declared here as not custom.
 */
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using System;
using System.Runtime.CompilerServices;

namespace telvarel.FlowLab.Settings
{
    /// <summary>
    /// Derives from SettingsAbs, which supplies m_keys, m_defaultValues and m_maxRange as well as
    /// the load, save and typed setter logic that this class overrides or calls.
    /// </summary>
    public class DeviceSettings : SettingsAbs
    {
        // General
        public const string SETTING_NAME = "DeviceSettings";

        // Keys
        public const string KEY_FIRSTSTART = "FirstStart";
        /// <summary>
        /// Many settings come as a plain key plus separate _Adult, _HighFreq and _Pediatric default
        /// keys. Each one is its own entry in every list below, and nothing in this class copies a
        /// default into its plain key.
        /// </summary>
        public const string KEY_SIMULATIONMODE = "SimulationMode";
        public const string KEY_LANGUAGE_ID = "Language_ID";
        public const string KEY_GAS_ID = "Gas_ID";
        public const string KEY_GAS_OXYCONCENTRATION = "Gas_OxyConcentration";
        public const string KEY_GAS_CUSTOMGASDENSITY = "Gas_CustomGasDensity";
        public const string KEY_GAS_CUSTOMGASVISCOSITY = "Gas_CustomGasViscosity";
        public const string KEY_GAS_CUSTOMGASVISCOSITYCOEFFICIENT = "Gas_CustomGasViscosityCoefficient";
        public const string KEY_STANDARDISATION_ID = "Standardisation_ID";
        public const string KEY_BASEFLOWENABLED = "BaseflowEnabled";
        public const string KEY_BASEFLOWENABLEDDEFAULT_ADULT = "BaseflowEnabledDefault_Adult";
        public const string KEY_BASEFLOWENABLEDDEFAULT_HIGHFREQ = "BaseflowEnabledDefault_HighFreq";
        public const string KEY_BASEFLOWENABLEDDEFAULT_PEDIATRIC = "BaseflowEnabledDefault_Pediatric";
        public const string KEY_BASEFLOW_UNIT_ID = "Baseflow_Unit_ID";
        public const string KEY_BASEFLOWSOURCE = "BaseflowSource";
        public const string KEY_BASEFLOWVALUE = "BaseflowValue";
        public const string KEY_BASEFLOWVALUEDEFAULT_ADULT = "BaseflowValueDefault_Adult";
        public const string KEY_BASEFLOWVALUEDEFAULT_HIGHFREQ = "BaseflowValueDefault_HighFreq";
        public const string KEY_BASEFLOWVALUEDEFAULT_PEDIATRIC = "BaseflowValueDefault_Pediatric";
        public const string KEY_IRMAPRIMARYAGENTID = "IrmaPrimaryAgentId";
        public const string KEY_IRMASECONDARYAGENTID = "IrmaSecondaryAgentId";
        public const string KEY_TRIGGERSOURCE = "TriggerSource";
        public const string KEY_TRIGGERDELAY = "TriggerDelay";
        public const string KEY_TRIGGERDELAYDEFAULT_ADULT = "TriggerDelayDefault_Adult";
        public const string KEY_TRIGGERDELAYDEFAULT_HIGHFREQ = "TriggerDelayDefault_HighFreq";
        public const string KEY_TRIGGERDELAYDEFAULT_PEDIATRIC = "TriggerDelayDefault_Pediatric";
        public const string KEY_TRIGGERRESPMODE = "TriggerRespMode";
        public const string KEY_TRIGGERSOURCEDEFAULT_ADULT = "TriggerSourceDefault_Adult";
        public const string KEY_TRIGGERSOURCEDEFAULT_HIGHFREQ = "TriggerSourceDefault_HighFreq";
        public const string KEY_TRIGGERSOURCEDEFAULT_PEDIATRIC = "TriggerSourceDefault_Pediatric";
        public const string KEY_TRIGGERSOURCEEXTERNAL = "TriggersourceExternal";
        /// <summary>
        /// Trigger start and trigger stop each have their own flow unit and pressure unit ids, and
        /// their own flow and pressure default values, so one side can be changed without touching
        /// the other.
        /// </summary>
        public const string KEY_TRIGGERSTART_FLOWUNIT_ID = "TriggerStart_FlowUnit_ID";
        public const string KEY_TRIGGERSTART_PRESSUREUNIT_ID = "TriggerStart_PressureUnit_ID";
        public const string KEY_TRIGGERSTARTEDGE = "TriggerStartEdge";
        public const string KEY_TRIGGERSTARTEDGEDEFAULT_ADULT = "TriggerStartEdgeDefault_Adult";
        public const string KEY_TRIGGERSTARTEDGEDEFAULT_HIGHFREQ = "TriggerStartEdgeDefault_HighFreq";
        public const string KEY_TRIGGERSTARTEDGEDEFAULT_PEDIATRIC = "TriggerStartEdgeDefault_Pediatric";
        public const string KEY_TRIGGERSTARTSIGNAL = "TriggerStartSignal";
        public const string KEY_TRIGGERSTARTSIGNALDEFAULT_ADULT = "TriggerStartSignalDefault_Adult";
        public const string KEY_TRIGGERSTARTSIGNALDEFAULT_HIGHFREQ = "TriggerStartSignalDefault_HighFreq";
        public const string KEY_TRIGGERSTARTSIGNALDEFAULT_PEDIATRIC = "TriggerStartSignalDefault_Pediatric";
        public const string KEY_TRIGGERSTARTVALUE = "TriggerStartValue";
        public const string KEY_TRIGGERSTARTVALUEFLOWDEFAULT_ADULT = "TriggerStartValueFlowDefault_Adult";
        public const string KEY_TRIGGERSTARTVALUEFLOWDEFAULT_HIGHFREQ = "TriggerStartValueFlowDefault_HighFreq";
        public const string KEY_TRIGGERSTARTVALUEFLOWDEFAULT_PEDIATRIC = "TriggerStartValueFlowDefault_Pediatric";
        public const string KEY_TRIGGERSTARTVALUEPRESSDEFAULT_ADULT = "TriggerStartValuePressDefault_Adult";
        public const string KEY_TRIGGERSTARTVALUEPRESSDEFAULT_HIGHFREQ = "TriggerStartValuePressDefault_HighFreq";
        public const string KEY_TRIGGERSTARTVALUEPRESSDEFAULT_PEDIATRIC = "TriggerStartValuePressDefault_Pediatric";
        public const string KEY_TRIGGERSTOP_FLOWUNIT_ID = "TriggerStop_FlowUnit_ID";
        public const string KEY_TRIGGERSTOP_PRESSUREUNIT_ID = "TriggerStop_PressureUnit_ID";
        public const string KEY_TRIGGERSTOPEDGE = "TriggerStopEdge";
        public const string KEY_TRIGGERSTOPEDGEDEFAULT_ADULT = "TriggerStopEdgeDefault_Adult";
        public const string KEY_TRIGGERSTOPEDGEDEFAULT_HIGHFREQ = "TriggerStopEdgeDefault_HighFreq";
        public const string KEY_TRIGGERSTOPEDGEDEFAULT_PEDIATRIC = "TriggerStopEdgeDefault_Pediatric";
        public const string KEY_TRIGGERSTOPSIGNAL = "TriggerStopSignal";
        public const string KEY_TRIGGERSTOPSIGNALDEFAULT_ADULT = "TriggerStopSignalDefault_Adult";
        public const string KEY_TRIGGERSTOPSIGNALDEFAULT_HIGHFREQ = "TriggerStopSignalDefault_HighFreq";
        public const string KEY_TRIGGERSTOPSIGNALDEFAULT_PEDIATRIC = "TriggerStopSignalDefault_Pediatric";
        public const string KEY_TRIGGERSTOPVALUE = "TriggerStopValue";
        public const string KEY_TRIGGERSTOPVALUEFLOWDEFAULT_ADULT = "TriggerStopValueFlowDefault_Adult";
        public const string KEY_TRIGGERSTOPVALUEFLOWDEFAULT_HIGHFREQ = "TriggerStopValueFlowDefault_HighFreq";
        public const string KEY_TRIGGERSTOPVALUEFLOWDEFAULT_PEDIATRIC = "TriggerStopValueFlowDefault_Pediatric";
        public const string KEY_TRIGGERSTOPVALUEPRESSDEFAULT_ADULT = "TriggerStopValuePressDefault_Adult";
        public const string KEY_TRIGGERSTOPVALUEPRESSDEFAULT_HIGHFREQ = "TriggerStopValuePressDefault_HighFreq";
        public const string KEY_TRIGGERSTOPVALUEPRESSDEFAULT_PEDIATRIC = "TriggerStopValuePressDefault_Pediatric";
        public const string KEY_ULF_GAS_ID = "Ulf_Gas_ID";
        public const string KEY_ULF_STANDARDISATION_ID = "Ulf_Standardisation_ID";

        // Singleton
        private static DeviceSettings s_instance;

        /// <summary>
        /// Creates the instance on the first call, which also runs the constructor's LoadFromFile.
        /// Later calls return that same object and do not reload.
        /// </summary>
        public static DeviceSettings GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new DeviceSettings();
            }

            return s_instance;
        }

        /// <summary>
        /// Private, so GetInstance is the only way to get an instance and the registration below
        /// happens once per process.
        /// </summary>
        private DeviceSettings()
        {
            // Registers every declared key with the inherited key list. These constants, this list
            // and the case list in IsCustomSetting hold the same keys in the same order. A new key
            // must be added in all three places, or IsCustomSetting will report it as custom.
            m_keys.Add(KEY_FIRSTSTART);
            m_keys.Add(KEY_SIMULATIONMODE);
            m_keys.Add(KEY_LANGUAGE_ID);
            m_keys.Add(KEY_GAS_ID);
            m_keys.Add(KEY_GAS_OXYCONCENTRATION);
            m_keys.Add(KEY_GAS_CUSTOMGASDENSITY);
            m_keys.Add(KEY_GAS_CUSTOMGASVISCOSITY);
            m_keys.Add(KEY_GAS_CUSTOMGASVISCOSITYCOEFFICIENT);
            m_keys.Add(KEY_STANDARDISATION_ID);
            m_keys.Add(KEY_BASEFLOWENABLED);
            m_keys.Add(KEY_BASEFLOWENABLEDDEFAULT_ADULT);
            m_keys.Add(KEY_BASEFLOWENABLEDDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_BASEFLOWENABLEDDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_BASEFLOW_UNIT_ID);
            m_keys.Add(KEY_BASEFLOWSOURCE);
            m_keys.Add(KEY_BASEFLOWVALUE);
            m_keys.Add(KEY_BASEFLOWVALUEDEFAULT_ADULT);
            m_keys.Add(KEY_BASEFLOWVALUEDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_BASEFLOWVALUEDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_IRMAPRIMARYAGENTID);
            m_keys.Add(KEY_IRMASECONDARYAGENTID);
            m_keys.Add(KEY_TRIGGERSOURCE);
            m_keys.Add(KEY_TRIGGERDELAY);
            m_keys.Add(KEY_TRIGGERDELAYDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERDELAYDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERDELAYDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERRESPMODE);
            m_keys.Add(KEY_TRIGGERSOURCEDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSOURCEDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSOURCEDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSOURCEEXTERNAL);
            m_keys.Add(KEY_TRIGGERSTART_FLOWUNIT_ID);
            m_keys.Add(KEY_TRIGGERSTART_PRESSUREUNIT_ID);
            m_keys.Add(KEY_TRIGGERSTARTEDGE);
            m_keys.Add(KEY_TRIGGERSTARTEDGEDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTARTEDGEDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTARTEDGEDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTARTSIGNAL);
            m_keys.Add(KEY_TRIGGERSTARTSIGNALDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTARTSIGNALDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTARTSIGNALDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTARTVALUE);
            m_keys.Add(KEY_TRIGGERSTARTVALUEFLOWDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTARTVALUEFLOWDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTARTVALUEFLOWDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTARTVALUEPRESSDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTARTVALUEPRESSDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTARTVALUEPRESSDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTOP_FLOWUNIT_ID);
            m_keys.Add(KEY_TRIGGERSTOP_PRESSUREUNIT_ID);
            m_keys.Add(KEY_TRIGGERSTOPEDGE);
            m_keys.Add(KEY_TRIGGERSTOPEDGEDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTOPEDGEDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTOPEDGEDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTOPSIGNAL);
            m_keys.Add(KEY_TRIGGERSTOPSIGNALDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTOPSIGNALDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTOPSIGNALDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTOPVALUE);
            m_keys.Add(KEY_TRIGGERSTOPVALUEFLOWDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTOPVALUEFLOWDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTOPVALUEFLOWDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_TRIGGERSTOPVALUEPRESSDEFAULT_ADULT);
            m_keys.Add(KEY_TRIGGERSTOPVALUEPRESSDEFAULT_HIGHFREQ);
            m_keys.Add(KEY_TRIGGERSTOPVALUEPRESSDEFAULT_PEDIATRIC);
            m_keys.Add(KEY_ULF_GAS_ID);
            m_keys.Add(KEY_ULF_STANDARDISATION_ID);

            // Only these seven keys get a default here. The ULF standardisation id starts at 1
            // while the plain standardisation id starts at 0, so the two start out different.
            m_defaultValues.Add(KEY_LANGUAGE_ID, (Object)0);
            m_defaultValues.Add(KEY_GAS_ID, (Object)0);
            m_defaultValues.Add(KEY_STANDARDISATION_ID, (Object)0);
            m_defaultValues.Add(KEY_SIMULATIONMODE, false);
            m_defaultValues.Add(KEY_FIRSTSTART, false);
            m_defaultValues.Add(KEY_ULF_GAS_ID, (Object)0);
            m_defaultValues.Add(KEY_ULF_STANDARDISATION_ID, (Object)1);

            // Only five keys get an upper bound. The language id is bounded by LANGUAGE_COUNTER,
            // and the gas and standardisation ids by the member counts of GasType and
            // VolumeStandard as StringHelper reports them when the constructor runs. The two bool
            // keys get false as their entry, and the ULF ids get no entry at all.
            m_maxRange.Add(KEY_LANGUAGE_ID, LanguageStrings.LANGUAGE_COUNTER);
            m_maxRange.Add(KEY_GAS_ID, StringHelper.getEnumElementCount(typeof(GasType)));
            m_maxRange.Add(KEY_STANDARDISATION_ID, StringHelper.getEnumElementCount(typeof(VolumeStandard)));
            m_maxRange.Add(KEY_SIMULATIONMODE, false);
            m_maxRange.Add(KEY_FIRSTSTART, false);

            // Add all our float settings
            InitFloatSetting(KEY_GAS_CUSTOMGASDENSITY, 1f, 0.1f, 10.0f, 3, "0.000", 1000);
            // In each of the three InitFloatSetting calls, the first number lies between the
            // second and third: 1 in 0.1 to 10, 10 in 1 to 50, and 0 in -1 to 1. The last three
            // arguments also agree with each other: a digit count, a format string with that many
            // decimals and ten to that power, for example 3, "0.000" and 1000.
            InitFloatSetting(KEY_GAS_CUSTOMGASVISCOSITY, 10f, 1.0f, 50.0f, 2, "0.00", 100);
            InitFloatSetting(KEY_GAS_CUSTOMGASVISCOSITYCOEFFICIENT, 0f, -1f, 1.0f, 4, "0.0000", 10000);

            // Runs last so that every key, default, range and float setting above is registered
            // before stored values are read.
            LoadFromFile();
        }

        /// <summary>
        /// Passes its three arguments unchanged to the base save once the FirstStart step has run.
        /// </summary>
        public override bool SaveToFile(string fileName, bool append, bool saveCustomSettingsOnly)
        {
            /*setzt firststart immer auf false, damit bei einem laden der Einstellungen, diese wieder geladen werden. */
            SetBoolValue("FirstStart", false, true);
            return base.SaveToFile(fileName, append, saveCustomSettingsOnly);
        }

        /// <summary>
        /// Only the language key gets extra handling here; every other key goes straight to the
        /// base setter with its arguments unchanged.
        /// </summary>
        public override void SetIntValue(string key, int intVal, bool notifyIfEqual = true)
        {
            // The culture switch and string refresh happen before the base call stores the id.
            // They run even when intVal equals the current value, whatever notifyIfEqual is.
            if (key == KEY_LANGUAGE_ID)
            {
                LanguageResourceManager.GetInstance().SetCulture(intVal);
                // Runs after SetCulture, so the measurement and unit strings are rebuilt once the
                // new culture is in place.
                MeasurementValueCollection.GetInstance().UpdateStrings();
                UnitCollection.getInstance().updateStrings();
            }
            base.SetIntValue(key, intVal, notifyIfEqual);
        }

        public override string GetName()
        {
            return SETTING_NAME;
        }

        /// <summary>
        /// Returns false for each key declared in this class and true for any other string. A null
        /// key matches no case and also falls through to true.
        /// </summary>
        public override bool IsCustomSetting(string key)
        {
            switch (key)
            {
                case KEY_FIRSTSTART:
                case KEY_SIMULATIONMODE:
                case KEY_LANGUAGE_ID:
                case KEY_GAS_ID:
                case KEY_GAS_OXYCONCENTRATION:
                case KEY_GAS_CUSTOMGASDENSITY:
                case KEY_GAS_CUSTOMGASVISCOSITY:
                case KEY_GAS_CUSTOMGASVISCOSITYCOEFFICIENT:
                case KEY_STANDARDISATION_ID:
                case KEY_BASEFLOWENABLED:
                case KEY_BASEFLOWENABLEDDEFAULT_ADULT:
                case KEY_BASEFLOWENABLEDDEFAULT_HIGHFREQ:
                case KEY_BASEFLOWENABLEDDEFAULT_PEDIATRIC:
                case KEY_BASEFLOW_UNIT_ID:
                case KEY_BASEFLOWSOURCE:
                case KEY_BASEFLOWVALUE:
                case KEY_BASEFLOWVALUEDEFAULT_ADULT:
                case KEY_BASEFLOWVALUEDEFAULT_HIGHFREQ:
                case KEY_BASEFLOWVALUEDEFAULT_PEDIATRIC:
                case KEY_IRMAPRIMARYAGENTID:
                case KEY_IRMASECONDARYAGENTID:
                case KEY_TRIGGERSOURCE:
                case KEY_TRIGGERDELAY:
                case KEY_TRIGGERDELAYDEFAULT_ADULT:
                case KEY_TRIGGERDELAYDEFAULT_HIGHFREQ:
                case KEY_TRIGGERDELAYDEFAULT_PEDIATRIC:
                case KEY_TRIGGERRESPMODE:
                case KEY_TRIGGERSOURCEDEFAULT_ADULT:
                case KEY_TRIGGERSOURCEDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSOURCEDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSOURCEEXTERNAL:
                case KEY_TRIGGERSTART_FLOWUNIT_ID:
                case KEY_TRIGGERSTART_PRESSUREUNIT_ID:
                case KEY_TRIGGERSTARTEDGE:
                case KEY_TRIGGERSTARTEDGEDEFAULT_ADULT:
                case KEY_TRIGGERSTARTEDGEDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTARTEDGEDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTARTSIGNAL:
                case KEY_TRIGGERSTARTSIGNALDEFAULT_ADULT:
                case KEY_TRIGGERSTARTSIGNALDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTARTSIGNALDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTARTVALUE:
                case KEY_TRIGGERSTARTVALUEFLOWDEFAULT_ADULT:
                case KEY_TRIGGERSTARTVALUEFLOWDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTARTVALUEFLOWDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTARTVALUEPRESSDEFAULT_ADULT:
                case KEY_TRIGGERSTARTVALUEPRESSDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTARTVALUEPRESSDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTOP_FLOWUNIT_ID:
                case KEY_TRIGGERSTOP_PRESSUREUNIT_ID:
                case KEY_TRIGGERSTOPEDGE:
                case KEY_TRIGGERSTOPEDGEDEFAULT_ADULT:
                case KEY_TRIGGERSTOPEDGEDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTOPEDGEDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTOPSIGNAL:
                case KEY_TRIGGERSTOPSIGNALDEFAULT_ADULT:
                case KEY_TRIGGERSTOPSIGNALDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTOPSIGNALDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTOPVALUE:
                case KEY_TRIGGERSTOPVALUEFLOWDEFAULT_ADULT:
                case KEY_TRIGGERSTOPVALUEFLOWDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTOPVALUEFLOWDEFAULT_PEDIATRIC:
                case KEY_TRIGGERSTOPVALUEPRESSDEFAULT_ADULT:
                case KEY_TRIGGERSTOPVALUEPRESSDEFAULT_HIGHFREQ:
                case KEY_TRIGGERSTOPVALUEPRESSDEFAULT_PEDIATRIC:
                case KEY_ULF_GAS_ID:
                case KEY_ULF_STANDARDISATION_ID:
                    return false;
            }

            // Reached only by keys missing from the list above, so a key declared in this class
            // but left out of that list would count as custom.
            return true;
        }
    }
}
