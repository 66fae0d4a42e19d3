/*
 * Handles units for measured values: it keeps the localized display string of each Unit, lists the
 * units offered for each MeasurementValueId, picks the default unit and the number of decimals to
 * show, and converts values between units by factors or formulas. getInstance lazily creates one
 * shared instance. Its constructor loads the strings from the language resources and reads the
 * trigger source, so that flow and volume resolution follow high- or low-flow mode. Both results
 * are cached in fields, so callers use updateStrings after a language change and updateTriggerMode
 * after the trigger source changes. When the session setting OperationMode is 1, GetDigits returns
 * 0 and ConvertUnit passes values through unchanged, while GetUnitId and GetDefaultUnit show an
 * ExceptionViewerForm and return UNITLESS when nothing matches.
 */
using System;
using System.Collections;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Exceptions;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Model
{
    /// <summary>
    /// Includes all definitions of unit ids and the conversion methods for the unit conversion.
    /// </summary>
    public class UnitCollection
    {
        /// <summary>
        /// Ambient pressure used by the PERCENT branch of ConvertUnit when the buffer has no
        /// ambient reading (NaN); it enters the mbar result unscaled, e.g. 5 % gives 0.05 × 1013.25
        /// ≈ 50.66 mbar.
        /// </summary>
        private const float PRESSURE_AMBIENT_AT_SEA = 1013.25f;

        #region Number string definitions
        /// <summary>
        /// .NET custom numeric format strings returned by GetNumericFormatting: each 0 after the
        /// point forces one decimal, and the point prints as the current culture's decimal
        /// separator, so 3.14159 with TWO_DECIMAL gives "3.14" and with ZERO_DECIMAL gives "3".
        /// </summary>
        private const string ZERO_DECIMAL = "0";
        private const string ONE_DECIMAL = "0.0";
        private const string TWO_DECIMAL = "0.00";
        private const string THREE_DECIMAL = "0.000";
        private const string FOUR_DECIMAL = "0.0000";
        private const string FIVE_DECIMAL = "0.00000";
        private const string SIX_DECIMAL = "0.000000";
        #endregion

        #region Conversion constants
        /// <summary>
        /// Volume factors: multiplying a value in the left unit by the constant gives the right
        /// unit, e.g. 2.5 L × L_TO_ML = 2500 mL; ConvertUnit applies the volume and flow factors by
        /// multiplication only.
        /// </summary>
        public const float L_TO_ML = 1000;
        public const float L_TO_CF = 0.03531467f;

        /// <summary>
        /// Reverse factors are the reciprocals of the forward ones (ML_TO_L = 1 / L_TO_ML), so
        /// converting there and back restores the value up to float rounding.
        /// </summary>
        public const float ML_TO_L = 0.001f;
        public const float ML_TO_CF = 3.531467E-05f;

        /// <summary>
        /// 1 cubic foot is about 28.32 L, so 2 CF gives about 56.63 L.
        /// </summary>
        public const float CF_TO_ML = 28316.842f;
        public const float CF_TO_L = 28.316843f;

        /// <summary>
        /// Factor between mbar·s/L and cmH2O·s/L; it equals MBAR_TO_CMH2O because the L/s part
        /// cancels and only the pressure part changes.
        /// </summary>
        public const float MBAR_L_S_TO_CMH2O_L_S = 1.0197161f;

        /// <summary>
        /// Flow factors reuse the volume factors where the time base stays the same: L/min to
        /// mL/min is just L_TO_ML, so 3 LPM becomes 3000 MLPM.
        /// </summary>
        public const float LPM_TO_MLPM = L_TO_ML;
        /// <summary>
        /// C# lets a const refer to one declared further down; the compiler evaluates 1 / 60 here,
        /// so 30 LPM × LPM_TO_LPS = 0.5 LPS.
        /// </summary>
        public const float LPM_TO_LPS = 1 / LPS_TO_LPM;
        /// <summary>
        /// 1000 / 60 written as a literal: 30 LPM gives 500 MLPS.
        /// </summary>
        public const float LPM_TO_MLPS = 16.666666f;
        public const float LPM_TO_CFM = L_TO_CF;

        /// <summary>
        /// Evaluated at compile time as 1 / 1000, so 2500 MLPM × MLPM_TO_LPM = 2.5 LPM.
        /// </summary>
        public const float MLPM_TO_LPM = 1 / LPM_TO_MLPM;
        public const float MLPM_TO_LPS = 1.6666667E-05f;
        public const float MLPM_TO_MLPS = 0.016666668f;
        public const float MLPM_TO_CFM = 3.5314675E-05f;

        public const float LPS_TO_LPM = 60;
        /// <summary>
        /// Both steps combined at compile time, 60 × 1000 = 60000, so 0.5 LPS becomes 30000 MLPM.
        /// </summary>
        public const float LPS_TO_MLPM = LPS_TO_LPM * L_TO_ML;
        public const float LPS_TO_MLPS = 1000;
        /// <summary>
        /// Equals L_TO_CF × 60: 1 LPS is about 2.12 CFM.
        /// </summary>
        public const float LPS_TO_CFM = 2.1188803f;

        public const float MLPS_TO_LPM = 0.060000002f;
        public const float MLPS_TO_MLPM = 60;
        /// <summary>
        /// Evaluated as 1 / 1000, so 250 MLPS becomes 0.25 LPS.
        /// </summary>
        public const float MLPS_TO_LPS = 1 / LPS_TO_MLPS;
        public const float MLPS_TO_CFM = 0.0021188804f;

        /// <summary>
        /// Cubic feet per minute to litres per minute keeps the minute base, so the plain volume
        /// factor CF_TO_L serves; 1 CFM is about 28.32 LPM.
        /// </summary>
        public const float CFM_TO_LPM = CF_TO_L;
        public const float CFM_TO_MLPM = 28316.84f;
        public const float CFM_TO_LPS = 0.47194737f;
        public const float CFM_TO_MLPS = 471.94736f;

        /// <summary>
        /// An offset, not a factor: ConvertUnit adds it to Celsius and subtracts it from Kelvin,
        /// e.g. 20 °C + 273.15 = 293.15 K.
        /// </summary>
        public const float DEGC_TO_DEGK = 273.15f;

        /// <summary>
        /// Pressure factors grouped by source unit; each constant is used by the ConvertUnit case
        /// for its source unit, e.g. 1.5 bar × BAR_TO_MBAR = 1500 mbar.
        /// </summary>
        public const float BAR_TO_KPA = 100;
        public const float BAR_TO_MBAR = 1000;
        public const float BAR_TO_HPA = 1000;
        /// <summary>
        /// mmHg and Torr share one factor in every row of these tables, as do PSIG and PSIA, so
        /// those pairs give equal numbers for the same input.
        /// </summary>
        public const float BAR_TO_MMHG = 750.0617f;
        public const float BAR_TO_INHG = 29.52999f;
        public const float BAR_TO_TORR = 750.0617f;
        public const float BAR_TO_PSIG = 14.503774f;
        public const float BAR_TO_PSIA = 14.503774f;
        public const float BAR_TO_CMH2O = 1019.7162f;
        public const float BAR_TO_INH2O = 401.46307f;

        public const float MBAR_TO_BAR = 0.001f;
        public const float MBAR_TO_KPA = 0.1f;
        /// <summary>
        /// hPa and mbar are the same size, so this factor is 1 and the HPA_TO_* constants below
        /// reuse the MBAR_TO_* values.
        /// </summary>
        public const float MBAR_TO_HPA = 1;
        public const float MBAR_TO_MMHG = 0.7500617f;
        public const float MBAR_TO_INHG = 0.02952999f;
        public const float MBAR_TO_TORR = 0.7500617f;
        public const float MBAR_TO_CMH2O = 1.0197161f;
        public const float MBAR_TO_INH2O = 0.4014631f;
        public const float MBAR_TO_PSIG = 0.014503774f;
        public const float MBAR_TO_PSIA = 0.014503774f;

        public const float KPA_TO_BAR = 0.01f;
        public const float KPA_TO_MBAR = 10;
        public const float KPA_TO_HPA = 10;
        public const float KPA_TO_MMHG = 7.500617f;
        public const float KPA_TO_INHG = 0.2952999f;
        public const float KPA_TO_TORR = 7.500617f;
        public const float KPA_TO_CMH2O = 10.197162f;
        public const float KPA_TO_INH2O = 4.014631f;
        public const float KPA_TO_PSIG = 0.14503774f;
        public const float KPA_TO_PSIA = 0.14503774f;

        public const float HPA_TO_BAR = 0.001f;
        public const float HPA_TO_MBAR = 1;
        public const float HPA_TO_KPA = 0.1f;
        /// <summary>
        /// Aliases of the mbar factors: changing an MBAR_TO_* value also changes its HPA_TO_*
        /// partner.
        /// </summary>
        public const float HPA_TO_MMHG = MBAR_TO_MMHG;
        public const float HPA_TO_INHG = MBAR_TO_INHG;
        public const float HPA_TO_TORR = MBAR_TO_TORR;
        public const float HPA_TO_CMH2O = MBAR_TO_CMH2O;
        public const float HPA_TO_INH2O = MBAR_TO_INH2O;
        public const float HPA_TO_PSIG = MBAR_TO_PSIG;
        public const float HPA_TO_PSIA = MBAR_TO_PSIA;

        public const float MMHG_TO_BAR = 0.0013332237f;
        public const float MMHG_TO_MBAR = 1.3332237f;
        public const float MMHG_TO_KPA = 0.13332236f;
        /// <summary>
        /// MMHG_TO_TORR is 1 and the TORR_TO_* values match the MMHG_TO_* ones; the hPa factor
        /// reuses the mbar one.
        /// </summary>
        public const float MMHG_TO_HPA = MMHG_TO_MBAR;
        public const float MMHG_TO_INHG = 0.03937008f;
        public const float MMHG_TO_TORR = 1;
        public const float MMHG_TO_CMH2O = 1.35951f;
        public const float MMHG_TO_INH2O = 0.5352402f;
        public const float MMHG_TO_PSIG = 0.01933677f;
        public const float MMHG_TO_PSIA = 0.01933677f;

        public const float INHG_TO_BAR = 0.03386388f;
        public const float INHG_TO_MBAR = 33.863876f;
        public const float INHG_TO_KPA = 3.386388f;
        public const float INHG_TO_HPA = INHG_TO_MBAR;
        public const float INHG_TO_MMHG = 25.4f;
        public const float INHG_TO_TORR = 25.4f;
        public const float INHG_TO_CMH2O = 34.531555f;
        public const float INHG_TO_INH2O = 13.5951f;
        public const float INHG_TO_PSIG = 0.4911541f;
        public const float INHG_TO_PSIA = 0.4911541f;

        public const float TORR_TO_BAR = 0.0013332237f;
        public const float TORR_TO_MBAR = 1.3332237f;
        public const float TORR_TO_KPA = 0.13332236f;
        public const float TORR_TO_HPA = TORR_TO_MBAR;
        public const float TORR_TO_INHG = 0.03937008f;
        public const float TORR_TO_MMHG = 1;
        public const float TORR_TO_CMH2O = 1.35951f;
        public const float TORR_TO_INH2O = 0.5352402f;
        public const float TORR_TO_PSIG = 0.01933677f;
        public const float TORR_TO_PSIA = 0.01933677f;

        /// <summary>
        /// cmH2O factors are the inverses of the *_TO_CMH2O ones, e.g. 1 / 1.0197161 ≈ 0.98067 mbar
        /// per cmH2O.
        /// </summary>
        public const float CMH2O_TO_BAR = 0.000980665f;
        public const float CMH2O_TO_MBAR = 0.9806651f;
        public const float CMH2O_TO_KPA = 0.0980665f;
        public const float CMH2O_TO_HPA = CMH2O_TO_MBAR;
        public const float CMH2O_TO_INHG = 0.028959021f;
        public const float CMH2O_TO_MMHG = 0.73555917f;
        public const float CMH2O_TO_TORR = 0.73555917f;
        /// <summary>
        /// Chained through mbar at compile time: 0.9806651 × 0.4014631 ≈ 0.3937, so 10 cmH2O is
        /// about 3.94 inH2O; the PSIG and PSIA lines below chain the same way.
        /// </summary>
        public const float CMH2O_TO_INH2O = CMH2O_TO_MBAR * MBAR_TO_INH2O;
        public const float CMH2O_TO_PSIG = CMH2O_TO_MBAR * MBAR_TO_PSIG;
        public const float CMH2O_TO_PSIA = CMH2O_TO_MBAR * MBAR_TO_PSIA;

        public const float INH2O_TO_BAR = 0.002490889f;
        public const float INH2O_TO_MBAR = 2.490889f;
        public const float INH2O_TO_KPA = 0.24908891f;
        public const float INH2O_TO_HPA = INH2O_TO_MBAR;
        public const float INH2O_TO_INHG = 0.07355591f;
        public const float INH2O_TO_MMHG = 1.8683201f;
        public const float INH2O_TO_TORR = 1.8683201f;
        /// <summary>
        /// Chained through mbar: 2.490889 × 1.0197161 ≈ 2.540, so 1 inH2O is about 2.54 cmH2O.
        /// </summary>
        public const float INH2O_TO_CMH2O = INH2O_TO_MBAR * MBAR_TO_CMH2O;
        public const float INH2O_TO_PSIG = 0.03612729f;
        public const float INH2O_TO_PSIA = 0.03612729f;

        /// <summary>
        /// 1 psi is about 68.95 mbar; the PSIA rows below carry the same values as these PSIG rows.
        /// </summary>
        public const float PSIG_TO_BAR = 0.068947576f;
        public const float PSIG_TO_MBAR = 68.94757f;
        public const float PSIG_TO_KPA = 6.8947573f;
        public const float PSIG_TO_HPA = PSIG_TO_MBAR;
        public const float PSIG_TO_INHG = 2.0360208f;
        public const float PSIG_TO_MMHG = 51.714947f;
        public const float PSIG_TO_TORR = 51.714947f;
        public const float PSIG_TO_INH2O = 27.679905f;
        /// <summary>
        /// Chained through mbar: 68.94757 × 1.0197161 ≈ 70.31, so 1 psi is about 70.3 cmH2O.
        /// </summary>
        public const float PSIG_TO_CMH2O = PSIG_TO_MBAR * MBAR_TO_CMH2O;
        /// <summary>
        /// A factor of 1: ConvertUnit returns a PSIG value unchanged when PSIA is requested, and
        /// PSIA_TO_PSIG does the same in reverse.
        /// </summary>
        public const float PSIG_TO_PSIA = 1;

        public const float PSIA_TO_BAR = 0.068947576f;
        public const float PSIA_TO_MBAR = 68.94757f;
        public const float PSIA_TO_KPA = 6.8947573f;
        public const float PSIA_TO_HPA = PSIA_TO_MBAR;
        public const float PSIA_TO_INHG = 2.0360208f;
        public const float PSIA_TO_MMHG = 51.714947f;
        public const float PSIA_TO_TORR = 51.714947f;
        public const float PSIA_TO_INH2O = 27.679905f;
        public const float PSIA_TO_CMH2O = PSIA_TO_MBAR * MBAR_TO_CMH2O;
        public const float PSIA_TO_PSIG = 1;

        /// <summary>
        /// Breath rate factors: 0.2 Hz × 60 = 12 breaths per minute; BPM_TO_HZ uses 1 / 60f so the
        /// division runs in float, because integer 1 / 60 would be 0.
        /// </summary>
        public const float HZ_TO_BPM = 60;
        public const float BPM_TO_HZ = 1 / 60f;
        #endregion

        #region Usual unit type => unit translation
        /// <summary>
        /// Length of the scratch array in GetUnitStringSet, counted over typeof(Unit) by
        /// StringHelper; the largest set written there uses indices 0 to 9, so the count has to be
        /// at least 10.
        /// </summary>
        public static readonly int UNIT_COUNTER = Helper.StringHelper.getEnumElementCount(typeof(Unit));
        #endregion

        /// <summary>
        /// The shared instance, set on the first getInstance call; it is protected, so a subclass
        /// can reach it.
        /// </summary>
        protected static UnitCollection s_Instance;

        /// <summary>
        /// Source of the localized strings; the Unit member name from Unit.X.ToString() is the
        /// resource key.
        /// </summary>
        private LanguageResourceManager m_ResourceManager;
        /// <summary>
        /// Read for OperationMode on every GetDigits and ConvertUnit call, so a mode change takes
        /// effect without rebuilding the instance.
        /// </summary>
        private SettingsIfc m_SessionSettings;

        /// <summary>
        /// The constructor is private, so all callers go through here and share one set of loaded
        /// strings and one trigger mode.
        /// </summary>
        public static UnitCollection getInstance()
        {
            // Later calls skip construction and return the cached instance; its strings and
            // trigger mode change only through updateStrings and updateTriggerMode.
            if (s_Instance == null)
            {
                s_Instance = new UnitCollection();
            }

            return s_Instance;
        }

        /// <summary>
        /// Maps each Unit to its display string; the keys are boxed enum values, so lookups must
        /// pass a Unit, not the plain integer, to find an entry.
        /// </summary>
        private Hashtable m_UnitStrings = new Hashtable();

        /// <summary>
        /// Stores if max. flow is active.
        /// The sensor range is automatically switched. This influences the resolution.
        /// </summary>
        private bool m_TriggerHighFlowActive = true;

        /// <summary>
        /// Default constructor. Single instance.
        /// </summary>
        private UnitCollection()
        {
            //SessionSettings sessions settings interface
            m_SessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
            // Both fields are assigned before the calls below because InitUnitStrings reads
            // m_ResourceManager, and later GetDigits and ConvertUnit calls read m_SessionSettings.
            m_ResourceManager = LanguageResourceManager.GetInstance();

            // Fills m_UnitStrings once; Hashtable.Add would throw ArgumentException for keys that
            // are already present, which is why language changes go through updateStrings instead.
            InitUnitStrings();
            // Replaces the field's initial true with the value derived from the current
            // TriggerSource device setting.
            updateTriggerMode();
        }

        /// <summary>
        /// Adds one entry per unit, keyed by the enum value and looked up by the enum name; a unit
        /// may appear only once because Add rejects a duplicate key.
        /// </summary>
        private void InitUnitStrings()
        {
            //new Unit
            m_UnitStrings.Add(Unit.UNITLESS, m_ResourceManager.GetString(Unit.UNITLESS.ToString()));
            m_UnitStrings.Add(Unit.LPM, m_ResourceManager.GetString(Unit.LPM.ToString()));
            m_UnitStrings.Add(Unit.CFM, m_ResourceManager.GetString(Unit.CFM.ToString()));
            m_UnitStrings.Add(Unit.PERCENT, m_ResourceManager.GetString(Unit.PERCENT.ToString()));
            m_UnitStrings.Add(Unit.DEGREE_CELSIUS, m_ResourceManager.GetString(Unit.DEGREE_CELSIUS.ToString()));
            m_UnitStrings.Add(Unit.DEGREE_FARENHEIT, m_ResourceManager.GetString(Unit.DEGREE_FARENHEIT.ToString()));
            m_UnitStrings.Add(Unit.DEGREE_KELVIN, m_ResourceManager.GetString(Unit.DEGREE_KELVIN.ToString()));
            m_UnitStrings.Add(Unit.BAR, m_ResourceManager.GetString(Unit.BAR.ToString()));
            m_UnitStrings.Add(Unit.MBAR, m_ResourceManager.GetString(Unit.MBAR.ToString()));
            m_UnitStrings.Add(Unit.KPA, m_ResourceManager.GetString(Unit.KPA.ToString()));
            m_UnitStrings.Add(Unit.HPA, m_ResourceManager.GetString(Unit.HPA.ToString()));
            m_UnitStrings.Add(Unit.MMHG, m_ResourceManager.GetString(Unit.MMHG.ToString()));
            m_UnitStrings.Add(Unit.INHG, m_ResourceManager.GetString(Unit.INHG.ToString()));
            m_UnitStrings.Add(Unit.TORR, m_ResourceManager.GetString(Unit.TORR.ToString()));
            m_UnitStrings.Add(Unit.PSIG, m_ResourceManager.GetString(Unit.PSIG.ToString()));
            m_UnitStrings.Add(Unit.PSIA, m_ResourceManager.GetString(Unit.PSIA.ToString()));
            m_UnitStrings.Add(Unit.CMH2O, m_ResourceManager.GetString(Unit.CMH2O.ToString()));
            m_UnitStrings.Add(Unit.INH2O, m_ResourceManager.GetString(Unit.INH2O.ToString()));
            m_UnitStrings.Add(Unit.L, m_ResourceManager.GetString(Unit.L.ToString()));
            m_UnitStrings.Add(Unit.ML, m_ResourceManager.GetString(Unit.ML.ToString()));
            m_UnitStrings.Add(Unit.CF, m_ResourceManager.GetString(Unit.CF.ToString()));
            m_UnitStrings.Add(Unit.S, m_ResourceManager.GetString(Unit.S.ToString()));
            m_UnitStrings.Add(Unit.BPM, m_ResourceManager.GetString(Unit.BPM.ToString()));
            m_UnitStrings.Add(Unit.ML_DIV_MBAR, m_ResourceManager.GetString(Unit.ML_DIV_MBAR.ToString()));
            m_UnitStrings.Add(Unit.MBAR_DIV_L_DIV_S, m_ResourceManager.GetString(Unit.MBAR_DIV_L_DIV_S.ToString()));
            m_UnitStrings.Add(Unit.CMH2O_DIV_L_DIV_S, m_ResourceManager.GetString(Unit.CMH2O_DIV_L_DIV_S.ToString()));
            m_UnitStrings.Add(Unit.B_DIV_MIN_DIV_L, m_ResourceManager.GetString(Unit.B_DIV_MIN_DIV_L.ToString()));

            //new Unit
            m_UnitStrings.Add(Unit.LPS, m_ResourceManager.GetString(Unit.LPS.ToString()));
            // GetUnitStringSet reads the entries added here, so a unit missing from this table
            // would come back as null there and its ToString call would throw.
            m_UnitStrings.Add(Unit.MLPS, m_ResourceManager.GetString(Unit.MLPS.ToString()));
            m_UnitStrings.Add(Unit.MLPM, m_ResourceManager.GetString(Unit.MLPM.ToString()));
            m_UnitStrings.Add(Unit.ML_DIV_CMH2O, m_ResourceManager.GetString(Unit.ML_DIV_CMH2O.ToString()));
            m_UnitStrings.Add(Unit.L_DIV_MBAR, m_ResourceManager.GetString(Unit.L_DIV_MBAR.ToString()));
            m_UnitStrings.Add(Unit.L_DIV_CMH2O, m_ResourceManager.GetString(Unit.L_DIV_CMH2O.ToString()));
            m_UnitStrings.Add(Unit.Hz, m_ResourceManager.GetString(Unit.Hz.ToString()));
        }

        /// <summary>
        /// This function is needed to update all strings after a language change.
        /// </summary>
        public void updateStrings()
        {
            //new Unit
            m_UnitStrings[Unit.UNITLESS] = m_ResourceManager.GetString(Unit.UNITLESS.ToString());
            // The indexer setter replaces an existing entry or adds a missing one, so this can run
            // any number of times; it refreshes the same units InitUnitStrings adds, in an order
            // that has no effect on a Hashtable, but arrays already returned by GetUnitStringSet
            // keep the old strings.
            m_UnitStrings[Unit.LPM] = m_ResourceManager.GetString(Unit.LPM.ToString());
            m_UnitStrings[Unit.LPS] = m_ResourceManager.GetString(Unit.LPS.ToString());
            m_UnitStrings[Unit.CFM] = m_ResourceManager.GetString(Unit.CFM.ToString());
            m_UnitStrings[Unit.PERCENT] = m_ResourceManager.GetString(Unit.PERCENT.ToString());
            m_UnitStrings[Unit.DEGREE_CELSIUS] = m_ResourceManager.GetString(Unit.DEGREE_CELSIUS.ToString());
            m_UnitStrings[Unit.DEGREE_FARENHEIT] = m_ResourceManager.GetString(Unit.DEGREE_FARENHEIT.ToString());
            m_UnitStrings[Unit.DEGREE_KELVIN] = m_ResourceManager.GetString(Unit.DEGREE_KELVIN.ToString());
            m_UnitStrings[Unit.BAR] = m_ResourceManager.GetString(Unit.BAR.ToString());
            m_UnitStrings[Unit.MBAR] = m_ResourceManager.GetString(Unit.MBAR.ToString());
            m_UnitStrings[Unit.KPA] = m_ResourceManager.GetString(Unit.KPA.ToString());
            m_UnitStrings[Unit.HPA] = m_ResourceManager.GetString(Unit.HPA.ToString());
            m_UnitStrings[Unit.MMHG] = m_ResourceManager.GetString(Unit.MMHG.ToString());
            m_UnitStrings[Unit.INHG] = m_ResourceManager.GetString(Unit.INHG.ToString());
            m_UnitStrings[Unit.TORR] = m_ResourceManager.GetString(Unit.TORR.ToString());
            m_UnitStrings[Unit.PSIG] = m_ResourceManager.GetString(Unit.PSIG.ToString());
            m_UnitStrings[Unit.PSIA] = m_ResourceManager.GetString(Unit.PSIA.ToString());
            m_UnitStrings[Unit.CMH2O] = m_ResourceManager.GetString(Unit.CMH2O.ToString());
            m_UnitStrings[Unit.INH2O] = m_ResourceManager.GetString(Unit.INH2O.ToString());
            m_UnitStrings[Unit.L] = m_ResourceManager.GetString(Unit.L.ToString());
            m_UnitStrings[Unit.ML] = m_ResourceManager.GetString(Unit.ML.ToString());
            m_UnitStrings[Unit.CF] = m_ResourceManager.GetString(Unit.CF.ToString());
            m_UnitStrings[Unit.S] = m_ResourceManager.GetString(Unit.S.ToString());
            m_UnitStrings[Unit.BPM] = m_ResourceManager.GetString(Unit.BPM.ToString());
            m_UnitStrings[Unit.ML_DIV_MBAR] = m_ResourceManager.GetString(Unit.ML_DIV_MBAR.ToString());
            m_UnitStrings[Unit.MBAR_DIV_L_DIV_S] = m_ResourceManager.GetString(Unit.MBAR_DIV_L_DIV_S.ToString());
            m_UnitStrings[Unit.CMH2O_DIV_L_DIV_S] = m_ResourceManager.GetString(Unit.CMH2O_DIV_L_DIV_S.ToString());
            m_UnitStrings[Unit.B_DIV_MIN_DIV_L] = m_ResourceManager.GetString(Unit.B_DIV_MIN_DIV_L.ToString());

            //new Unit
            m_UnitStrings[Unit.MLPS] = m_ResourceManager.GetString(Unit.MLPS.ToString());
            m_UnitStrings[Unit.MLPM] = m_ResourceManager.GetString(Unit.MLPM.ToString());
            m_UnitStrings[Unit.ML_DIV_CMH2O] = m_ResourceManager.GetString(Unit.ML_DIV_CMH2O.ToString());
            m_UnitStrings[Unit.L_DIV_MBAR] = m_ResourceManager.GetString(Unit.L_DIV_MBAR.ToString());
            m_UnitStrings[Unit.L_DIV_CMH2O] = m_ResourceManager.GetString(Unit.L_DIV_CMH2O.ToString());
            m_UnitStrings[Unit.Hz] = m_ResourceManager.GetString(Unit.Hz.ToString());
        }

        /// <summary>
        /// Should be called after trigger mode settings have changed
        /// to allow instantanous update of trigger mode dependend units.
        /// </summary>
        public void updateTriggerMode()
        {
            // The int setting is cast to TriggerSourceId; internal and external sources are
            // treated alike, only HF versus LF matters, and any value outside the four named cases
            // counts as high flow.
            switch (((TriggerSourceId)DeviceSettings.GetInstance().GetIntValue("TriggerSource")))
            {
                case TriggerSourceId.InternHf:
                    m_TriggerHighFlowActive = true;
                    break;
                case TriggerSourceId.InternLf:
                    m_TriggerHighFlowActive = false;
                    break;
                case TriggerSourceId.ExternHf:
                    m_TriggerHighFlowActive = true;
                    break;
                case TriggerSourceId.ExternLf:
                    m_TriggerHighFlowActive = false;
                    break;
                default:
                    m_TriggerHighFlowActive = true;
                    break;
            }
        }

        /// <summary>
        /// A unit with no entry, or one stored with a null string, yields null from the Hashtable
        /// indexer, and the ToString call then throws NullReferenceException.
        /// </summary>
        public string GetUnitString(Unit lunit)
        {
            return m_UnitStrings[lunit].ToString();
        }

        /// <summary>
        /// Reverse lookup from a displayed string, such as an entry of a GetUnitStringSet result,
        /// back to its Unit; it only matches strings in the current language.
        /// </summary>
        public Unit GetUnitId(string unitString)
        {
            // Returned after the dialog when no unit matches; callers cannot tell this from a real
            // UNITLESS match.
            Unit BadResult = Unit.UNITLESS;
            // Created before the ContainsValue check, but only walked when the value is known to
            // be present.
            IDictionaryEnumerator enumerator = m_UnitStrings.GetEnumerator();
            string lString = "";

            try
            {
            // ContainsValue is a linear scan; on a hit the loop below scans again to find the key,
            // and on a miss control falls through to the throw.
            if (m_UnitStrings.ContainsValue(unitString))
            {
                // Hashtable enumeration order is not defined, so if two units share the same
                // localized string either one may be returned.
                while (enumerator.MoveNext())
                {
                    lString = enumerator.Value.ToString();

                    // String == compares ordinally and case-sensitively, so strings that differ
                    // only in case do not match.
                    if (lString == unitString)
                        return (Unit)enumerator.Key;
                    }
                }

                // The message prefix is itself a resource lookup, so it appears in the current
                // language, followed by the string that was not found.
                String errorString = m_ResourceManager.GetString("UnitID not found") + " " + unitString;

                // Caught by the catch block below, so this exception never reaches the caller; it
                // only carries the details to the viewer.
                throw new UnitIDFromUnitStringNotFoundException(new ExceptionDetails(
                    "UnitStrings",
                    "getUnitId",
                    errorString,
                    "",
                    ExceptionLevel.Warning));
            }
            catch (UnitIDFromUnitStringNotFoundException rException)
            {
                // ShowDialog opens the viewer modally, so this method returns only after the user
                // closes it.
                ExceptionViewerForm jViewer = new ExceptionViewerForm(rException.ExceptionDetails);
                jViewer.ShowDialog();
            }
            return BadResult;
        }

        /// <summary>
        /// Returns all possible Units for a particular type of measure value.
        /// </summary>
        /// <param name="measureValue">Measure value type.</param>
        /// <returns>A string array containing the possible <see cref="Unit"/> strings.</returns>
        public string[] GetUnitStringSet(MeasurementValueId measureValue)
        {
            // One slot per Unit member is enough for any set; each case fills slots from index 0
            // in display order and leaves the rest null.
            string[] unitString = new string[UNIT_COUNTER]; //staff

            // Several ids share one case through stacked labels; an id with no case leaves every
            // slot null.
            switch (measureValue)
            {
                case MeasurementValueId.FLOW_HIGH:
                case MeasurementValueId.FLOW_LOW:
                case MeasurementValueId.VI: //flow inspiratory
                case MeasurementValueId.VE: //flow exipiratory
                case MeasurementValueId.PEAK_FLOW_INSP:
                case MeasurementValueId.PEAK_FLOW_EXP:
                    // Slot order sets the order the units are offered in; GetDigits has an entry
                    // for each of these five flow units.
                    unitString[0] = m_UnitStrings[Unit.LPM].ToString();
                    unitString[1] = m_UnitStrings[Unit.MLPM].ToString();
                    unitString[2] = m_UnitStrings[Unit.LPS].ToString();
                    unitString[3] = m_UnitStrings[Unit.MLPS].ToString();
                    unitString[4] = m_UnitStrings[Unit.CFM].ToString();
                    break;
                case MeasurementValueId.OXYGEN:
                case MeasurementValueId.HUMIDITY:
                case MeasurementValueId.TI_OVER_TCYCLE:
                case MeasurementValueId.POST_RESPIRATORY_PAUSE:
                    // These ids are offered only in percent, so there is no other unit to switch
                    // to.
                    unitString[0] = m_UnitStrings[Unit.PERCENT].ToString();
                    break;
                case MeasurementValueId.CO2_IRMA:
                case MeasurementValueId.N2O_IRMA:
                case MeasurementValueId.O2_IRMA:
                case MeasurementValueId.HALOTHANE_IRMA:
                case MeasurementValueId.ENFLURANE_IRMA:
                case MeasurementValueId.ISOFLURANE_IRMA:
                case MeasurementValueId.SEVOFLURANE_IRMA:
                case MeasurementValueId.DESFLURANE_IRMA:
                    // The gas ids offer exactly the targets the PERCENT branch of ConvertUnit can
                    // produce (mbar, hPa, mmHg, cmH2O, inH2O), so a percent value can be shown in
                    // any of them through the ambient pressure.
                    unitString[0] = m_UnitStrings[Unit.PERCENT].ToString();
                    unitString[1] = m_UnitStrings[Unit.MBAR].ToString();
                    unitString[2] = m_UnitStrings[Unit.HPA].ToString();
                    unitString[3] = m_UnitStrings[Unit.MMHG].ToString();
                    unitString[4] = m_UnitStrings[Unit.CMH2O].ToString();
                    unitString[5] = m_UnitStrings[Unit.INH2O].ToString();
                    break;
                case MeasurementValueId.TEMPERATURE:
                case MeasurementValueId.DEWPOINT_TEMP:
                case MeasurementValueId.TEMPERATURE_PRINT:
                    // ConvertUnit converts each of these three temperature units to and from the
                    // other two.
                    unitString[0] = m_UnitStrings[Unit.DEGREE_CELSIUS].ToString();
                    unitString[1] = m_UnitStrings[Unit.DEGREE_FARENHEIT].ToString();
                    unitString[2] = m_UnitStrings[Unit.DEGREE_KELVIN].ToString();
                    break;
                case MeasurementValueId.PRESSURE_LOW:
                case MeasurementValueId.PRESSURE_DIFF:
                case MeasurementValueId.PRESSURE_HIGHFLOW:
                case MeasurementValueId.PRESSURE_VACUUM:
                case MeasurementValueId.HIGHPRESSURE:
                case MeasurementValueId.PRESSURE_AMBIENT:
                case MeasurementValueId.PRESSURE_DIFF_HIGHFLOW:
                case MeasurementValueId.PRESSURE_DIFF_LOWFLOW:
                case MeasurementValueId.PRESSURE_DIFF_EXTERNAL:
                case MeasurementValueId.PEAK_PRESSURE:
                case MeasurementValueId.MEAN_PRESSURE:
                case MeasurementValueId.PEEP_CPAP:
                case MeasurementValueId.PLATEAU_PRESSURE:
                case MeasurementValueId.IPAP:
                case MeasurementValueId.PRESSURE_DIFF_HIGH:
                case MeasurementValueId.PRESSURE_DIFF_LOW:
                    // Ten pressure units fill slots 0 to 9, the largest set here; PSIA is not
                    // among them, while GetDigits and ConvertUnit do accept it.
                    unitString[0] = m_UnitStrings[Unit.BAR].ToString();
                    unitString[1] = m_UnitStrings[Unit.MBAR].ToString();
                    unitString[2] = m_UnitStrings[Unit.KPA].ToString();
                    unitString[3] = m_UnitStrings[Unit.HPA].ToString();
                    unitString[4] = m_UnitStrings[Unit.MMHG].ToString();
                    unitString[5] = m_UnitStrings[Unit.INHG].ToString();
                    unitString[6] = m_UnitStrings[Unit.TORR].ToString();
                    unitString[7] = m_UnitStrings[Unit.PSIG].ToString();
                    unitString[8] = m_UnitStrings[Unit.CMH2O].ToString();
                    unitString[9] = m_UnitStrings[Unit.INH2O].ToString();
                    break;
                case MeasurementValueId.VOLUME_HIGH_FLOW:
                case MeasurementValueId.VOLUME_LOW_FLOW:
                case MeasurementValueId.VOLUME_EXT_FLOW:
                case MeasurementValueId.VTI:
                case MeasurementValueId.VTE:
                    // ConvertUnit converts each pair among these three volume units.
                    unitString[0] = m_UnitStrings[Unit.L].ToString();
                    unitString[1] = m_UnitStrings[Unit.ML].ToString();
                    unitString[2] = m_UnitStrings[Unit.CF].ToString();
                    break;
                case MeasurementValueId.INSP_TIME:
                case MeasurementValueId.EXP_TIME:
                case MeasurementValueId.INSP_TIME_HOLD:
                case MeasurementValueId.EXP_TIME_HOLD:
                    unitString[0] = m_UnitStrings[Unit.S].ToString();
                    break;
                case MeasurementValueId.I_TO_E:
                    unitString[0] = m_UnitStrings[Unit.UNITLESS].ToString();
                    break;
                case MeasurementValueId.BREATH_RATE:
                    // ConvertUnit turns 12 BPM into 0.2 Hz and back.
                    unitString[0] = m_UnitStrings[Unit.BPM].ToString();
                    unitString[1] = m_UnitStrings[Unit.Hz].ToString();
                    break;
                case MeasurementValueId.COMPLIANCE:
                    // Four combinations of mL or L over mbar or cmH2O; ConvertUnit handles all
                    // twelve directed pairs among them.
                    unitString[0] = m_UnitStrings[Unit.ML_DIV_MBAR].ToString();
                    unitString[1] = m_UnitStrings[Unit.ML_DIV_CMH2O].ToString();
                    unitString[2] = m_UnitStrings[Unit.L_DIV_MBAR].ToString();
                    unitString[3] = m_UnitStrings[Unit.L_DIV_CMH2O].ToString();
                    break;
                // Unlisted ids leave the array entirely null.
                default:
                    break;
            }

            // Slots not filled above are still null when the array is handed to StringHelper here.
            return Helper.StringHelper.getInstance().RemoveNullEntriesFromStringArray(unitString);
        }

        /// <summary>
        /// Returns the numeric format string for a given number of digits after decimal separator.
        /// </summary>
        /// <param name="digits">Number of digits after decimal separator.</param>
        /// <returns>Numeric format string.</returns>
        public string GetNumericFormatting(int digits)
        {
            // Maps a count of 0 to 6 decimals to the format constants; e.g. 2 gives "0.00", so
            // 12.3456 prints as "12.35".
            switch (digits)
            {
                case 0:
                    return ZERO_DECIMAL;
                case 1:
                    return ONE_DECIMAL;
                case 2:
                    return TWO_DECIMAL;
                case 3:
                    return THREE_DECIMAL;
                case 4:
                    return FOUR_DECIMAL;
                case 5:
                    return FIVE_DECIMAL;
                case 6:
                    return SIX_DECIMAL;
                // Negative counts and counts above 6 fall back to whole numbers instead of
                // failing.
                default:
                    return ZERO_DECIMAL;
            }
        }

        /// <summary>
        /// Returns the numeric format string for a speciefied measure value.
        /// </summary>
        /// <param name="lMeasureValue">Measurement value ID.</param>
        /// <param name="lUnit">Unit ID.</param>
        /// <returns>Numeric format string.</returns>
        public string GetNumericFormatting(MeasurementValueId lMeasureValue, Unit lUnit)
        {
            // Chains GetDigits into the format lookup: HIGHPRESSURE in BAR gives 3 digits and thus
            // "0.000", so 1.01325 prints as "1.013".
            return GetNumericFormatting(GetDigits(lMeasureValue, lUnit));
        }

        /// <summary>
        /// Returns the maximum number of digits for a given measure value and unit ID.
        /// </summary>
        /// <param name="lMeasureValue">Measure value.</param>
        /// <param name="lUnit">Unit ID.</param>
        /// <returns></returns>
        public int GetDigits(MeasurementValueId lMeasureValue, Unit lUnit)
        {
            // In this mode every id gets 0 decimals; it is the same mode in which ConvertUnit
            // returns values unconverted.
            if (m_SessionSettings.GetIntValue("OperationMode") == 1)
                return 0;

            // Every group returns from inside its case, so no case falls through; a unit missing
            // from an inner switch gets that group's default.
            switch (lMeasureValue)
            {
                // High-flow channel: a connected PF300Pro gets one more decimal in LPM, LPS and
                // CFM than other devices (LPM 2 versus 1), while MLPM stays at 0 and MLPS at 1 for
                // both.
                case MeasurementValueId.FLOW_HIGH:		//flow HF
                {
                    // DeviceToConnect is checked for null before its DeviceType is read; with no
                    // device selected the non-PF300Pro table below applies.
                    if (DeviceProxy.GetInstance().DeviceToConnect != null && DeviceProxy.GetInstance().DeviceToConnect.DeviceType == DeviceType.PF300Pro)
                    {
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 2;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 3;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 4;
                            default:
                                return 2;
                        }
                    }
                    else
                    {
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 1;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 2;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 3;
                            default:
                                return 1;
                        }
                    }
                }
                // Low-flow channel: its non-PF300Pro table equals the PF300Pro table of the
                // high-flow channel, and its PF300Pro table is finer still, e.g. LPM 3 and MLPM 2.
                case MeasurementValueId.FLOW_LOW:		//flow LF
                {
                    if (DeviceProxy.GetInstance().DeviceToConnect != null && DeviceProxy.GetInstance().DeviceToConnect.DeviceType == DeviceType.PF300Pro)
                    {
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 3;
                            case Unit.MLPM:
                                return 2;
                            case Unit.LPS:
                                return 4;
                            case Unit.MLPS:
                                return 2;
                            case Unit.CFM:
                                return 5;
                            default:
                                return 3;
                        }
                    }
                    else
                    {
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 2;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 3;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 4;
                            default:
                                return 2;
                        }
                    }
                }
                // Inspiratory and expiratory flow depend only on m_TriggerHighFlowActive, not on
                // the device, so updateTriggerMode must have run after a trigger source change;
                // high flow uses the coarser table (LPM 1), low flow the finer one (LPM 2).
                case MeasurementValueId.VI:				//flow inspiratory
                case MeasurementValueId.VE:				//flow expiratory
                {
                    // HF/LF dependend
                    if (m_TriggerHighFlowActive)
                    {
                        // Same digits as the non-PF300Pro FLOW_HIGH table.
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 1;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 2;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 3;
                            default:
                                return 1;
                        }
                    }
                    else
                    {
                        // Same digits as the non-PF300Pro FLOW_LOW table.
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 2;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 3;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 4;
                            default:
                                return 2;
                        }
                    }
                }
                // Peak flows take the finer table when low flow is active or a PF300Pro is
                // connected, and the coarser one only for high flow on other devices.
                case MeasurementValueId.PEAK_FLOW_INSP:
                case MeasurementValueId.PEAK_FLOW_EXP:
                {
                    // The || short-circuits, so with low flow active the device proxy is not
                    // consulted at all.
                    if (!m_TriggerHighFlowActive || 
                        (DeviceProxy.GetInstance().DeviceToConnect != null && DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro))
                    {
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 2;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 3;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 4;
                            default:
                                return 2;
                        }
                    }
                    else
                    {
                        switch (lUnit)
                        {
                            case Unit.LPM:
                                return 1;
                            case Unit.MLPM:
                                return 0;
                            case Unit.LPS:
                                return 2;
                            case Unit.MLPS:
                                return 1;
                            case Unit.CFM:
                                return 3;
                            default:
                                return 1;
                        }
                    }
                }
                // Fixed digits regardless of unit, since GetUnitStringSet offers these ids only in
                // percent.
                case MeasurementValueId.OXYGEN:			//oxygen
                case MeasurementValueId.POST_RESPIRATORY_PAUSE:
                {
                    return 1;
                }
                // Humidity is shown as whole percent.
                case MeasurementValueId.HUMIDITY:		//humidity
                    return 0;

                // The inner switch returns 1 in every branch, so each temperature unit, and any
                // other unit passed, gets one decimal.
                case MeasurementValueId.TEMPERATURE:		//temperature
                case MeasurementValueId.DEWPOINT_TEMP:		//dewpoint temperature
                case MeasurementValueId.TEMPERATURE_PRINT:
                    switch (lUnit)
                    {
                        case Unit.DEGREE_CELSIUS:
                            return 1;
                        case Unit.DEGREE_FARENHEIT:
                            return 1;
                        case Unit.DEGREE_KELVIN:
                            return 1;
                        default:
                            return 1;
                    }
                // The coarsest pressure table: 0 decimals in mbar, so an ambient 1013.25 prints as
                // "1013", and 3 in bar, so the same pressure prints as "1.013".
                case MeasurementValueId.HIGHPRESSURE:	//high pressure
                case MeasurementValueId.PRESSURE_AMBIENT:	//ambient pressure
                    switch (lUnit)
                    {
                        case Unit.MBAR:
                            return 0;
                        case Unit.BAR:
                            return 3;
                        case Unit.KPA:
                            return 1;
                        case Unit.HPA:
                            return 0;
                        case Unit.MMHG:
                            return 0;
                        case Unit.INHG:
                            return 1;
                        case Unit.TORR:
                            return 0;
                        case Unit.PSIG:
                            return 2;
                        case Unit.PSIA:
                            return 2;
                        case Unit.CMH2O:
                            return 0;
                        case Unit.INH2O:
                            return 0;
                        default:
                            return 0;
                    }
                // One decimal more than the high-pressure table for every unit and for the
                // default, e.g. mbar 1 and bar 4.
                case MeasurementValueId.PRESSURE_VACUUM:	//pressure vacuum
                case MeasurementValueId.PEAK_PRESSURE:
                case MeasurementValueId.MEAN_PRESSURE:
                case MeasurementValueId.PEEP_CPAP:
                case MeasurementValueId.PLATEAU_PRESSURE:
                case MeasurementValueId.IPAP:
                    switch (lUnit)
                    {
                        case Unit.MBAR:
                            return 1;
                        case Unit.BAR:
                            return 4;
                        case Unit.KPA:
                            return 2;
                        case Unit.HPA:
                            return 1;
                        case Unit.MMHG:
                            return 1;
                        case Unit.INHG:
                            return 2;
                        case Unit.TORR:
                            return 1;
                        case Unit.PSIG:
                            return 3;
                        case Unit.PSIA:
                            return 3;
                        case Unit.CMH2O:
                            return 1;
                        case Unit.INH2O:
                            return 1;
                        default:
                            return 1;
                    }
                // Another decimal on top, e.g. mbar 2 and bar 5; in each pressure table bar has
                // three more decimals than mbar, matching the factor 1000 between them.
                case MeasurementValueId.PRESSURE_DIFF:	//pressure difference
                case MeasurementValueId.PRESSURE_HIGHFLOW: //flow high
                case MeasurementValueId.PRESSURE_DIFF_EXTERNAL:		//pressure difference
                case MeasurementValueId.PRESSURE_DIFF_HIGH:		//pressure difference
                case MeasurementValueId.PRESSURE_DIFF_LOW:		//pressure difference
                    switch (lUnit)
                    {
                        case Unit.MBAR:
                            return 2;
                        case Unit.BAR:
                            return 5;
                        case Unit.KPA:
                            return 3;
                        case Unit.HPA:
                            return 2;
                        case Unit.MMHG:
                            return 2;
                        case Unit.INHG:
                            return 3;
                        case Unit.TORR:
                            return 2;
                        case Unit.PSIG:
                            return 4;
                        case Unit.PSIA:
                            return 4;
                        case Unit.CMH2O:
                            return 2;
                        case Unit.INH2O:
                            return 2;
                        default:
                            return 2;
                    }
                // The finest pressure table: mbar 3 and bar 6, the most GetNumericFormatting
                // supports.
                case MeasurementValueId.PRESSURE_LOW:	//pressure LF
                case MeasurementValueId.PRESSURE_DIFF_HIGHFLOW:	//dp high flow
                case MeasurementValueId.PRESSURE_DIFF_LOWFLOW:	//dp low flow
                    switch (lUnit)
                    {
                        case Unit.MBAR:
                            return 3;
                        case Unit.BAR:
                            return 6;
                        case Unit.KPA:
                            return 4;
                        case Unit.HPA:
                            return 3;
                        case Unit.MMHG:
                            return 3;
                        case Unit.INHG:
                            return 4;
                        case Unit.TORR:
                            return 3;
                        case Unit.PSIG:
                            return 5;
                        case Unit.PSIA:
                            return 5;
                        case Unit.CMH2O:
                            return 3;
                        case Unit.INH2O:
                            return 3;
                        default:
                            return 3;
                    }

                // Same digits as VTI/VTE in high-flow mode on devices other than a PF300Pro.
                case MeasurementValueId.VOLUME_EXT_FLOW:
                    switch (lUnit)
                    {
                        case Unit.L:
                            return 1;
                        case Unit.ML:
                            return 0;
                        case Unit.CF:
                            return 3;
                        default:
                            return 1;
                    }
                // Same digits as the PF300Pro VTI/VTE table (L 4, mL 1, CF 5); the default for
                // other units is 1, not the L value.
                case MeasurementValueId.VOLUME_HIGH_FLOW:
                case MeasurementValueId.VOLUME_LOW_FLOW:
                    switch (lUnit)
                    {
                        case Unit.L:
                            return 4;
                        case Unit.ML:
                            return 1;
                        case Unit.CF:
                            return 5;
                        default:
                            return 1;
                    }
                // Breath phase times are offered only in seconds, with two decimals.
                case MeasurementValueId.INSP_TIME:      //time insp.
                case MeasurementValueId.EXP_TIME:       //time exp.
                case MeasurementValueId.INSP_TIME_HOLD:     //pptime
                case MeasurementValueId.EXP_TIME_HOLD:      //eptime
                    return 2;

                // The ratio here and TI_OVER_TCYCLE below both get one decimal.
                case MeasurementValueId.I_TO_E:         //insp/exp ratio
                    return 1;

                case MeasurementValueId.TI_OVER_TCYCLE:
                    return 1;

                // Hz values are 60 times smaller than BPM values, so they get one more decimal: 12
                // BPM prints as "12.0" and 0.2 Hz as "0.20".
                case MeasurementValueId.BREATH_RATE:    //breath rate (mand/spont)
                    switch (lUnit)
                    {
                        case Unit.BPM:
                            return 1;
                        case Unit.Hz:
                            return 2;
                        default:
                            return 1;
                    }
                // Tidal volumes are chosen in order: a PF300Pro first, whatever the trigger mode,
                // then high flow, then low flow; for a PF300Pro updateTriggerMode therefore has no
                // effect here.
                case MeasurementValueId.VTI: //volume inspiratory
                case MeasurementValueId.VTE: //volume expiratory
                {
                    //devicebased
                    if (DeviceProxy.GetInstance().DeviceToConnect != null && DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro)
                    {
                        // PF300Pro table: 0.4567 L prints as "0.4567" and 456.7 mL as "456.7".
                        switch (lUnit)
                        {
                            case Unit.L:
                                return 4;
                            case Unit.ML:
                                return 1;
                            case Unit.CF:
                                return 5;
                            default:
                                return 1;
                        }
                    }								
                    else if (m_TriggerHighFlowActive)
                    {
                        //high flow
                        switch (lUnit)
                        {
                            // High-flow table, the coarsest: whole millilitres and one decimal in
                            // litres.
                            case Unit.L:
                                return 1;
                            case Unit.ML:
                                return 0;
                            case Unit.CF:
                                return 3;
                            default:
                                return 1;
                        }
                    }
                    else
                    {
                        //low flow for st-series
                        switch (lUnit)
                        {
                            // Low-flow table: one decimal more than high flow in L, mL and CF.
                            case Unit.L:
                                return 2;
                            case Unit.ML:
                                return 1;
                            case Unit.CF:
                                return 4;
                            default:
                                return 2;
                        }
                    }
                }

                // Gas values get 2 decimals in percent, 1 in each pressure unit GetUnitStringSet
                // offers for them, and 2 for any other unit.
                case MeasurementValueId.CO2_IRMA:
                case MeasurementValueId.N2O_IRMA:
                case MeasurementValueId.O2_IRMA:
                case MeasurementValueId.HALOTHANE_IRMA:
                case MeasurementValueId.ENFLURANE_IRMA:
                case MeasurementValueId.ISOFLURANE_IRMA:
                case MeasurementValueId.SEVOFLURANE_IRMA:
                case MeasurementValueId.DESFLURANE_IRMA:
                    switch(lUnit)
                    {
                        case Unit.PERCENT:
                            return 2;
                        case Unit.MBAR:
                            return 1;
                        case Unit.HPA:
                            return 1;
                        case Unit.MMHG:
                            return 1;
                        case Unit.CMH2O:
                            return 1;
                        case Unit.INH2O:
                            return 1;
                        default:
                            return 2;
                    }

                // Litre-based compliance gets three more decimals than the millilitre one,
                // matching the factor 1000, e.g. 20.5 mL/mbar versus 0.0205 L/mbar.
                case MeasurementValueId.COMPLIANCE:
                    switch (lUnit)
                    {
                        case Unit.ML_DIV_MBAR:
                            return 1;
                        case Unit.ML_DIV_CMH2O:
                            return 1;
                        case Unit.L_DIV_MBAR:
                            return 4;
                        case Unit.L_DIV_CMH2O:
                            return 4;
                        default:
                            return 1;
                    }

                // Ids with no case get one decimal.
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Returns the default unit for a given message value ID.
        /// </summary>
        /// <param name="measVal">Message value ID.</param>
        /// <returns>Unit ID.</returns>
        public Unit GetDefaultUnit(MeasurementValueId measVal)
        {
            // Returned only after the not-found dialog; every listed id returns from inside the
            // switch.
            Unit BadResult = Unit.UNITLESS;

            // The catch handles only the exception thrown by the default case below, so an
            // unlisted id does not throw to the caller.
            try
            {
                switch (measVal)
                {
                    // Flow ids default to LPM, which is also slot 0 of their GetUnitStringSet
                    // list.
                    case MeasurementValueId.FLOW_HIGH: //flow HF
                    case MeasurementValueId.FLOW_LOW: //flow LF
                    case MeasurementValueId.VI:       //flow inspiratory
                    case MeasurementValueId.VE:       //flow expiratory
                    case MeasurementValueId.PEAK_FLOW_INSP:
                    case MeasurementValueId.PEAK_FLOW_EXP:
                        return Unit.LPM;

                    // These pressure ids default to mbar, which is slot 1 of their
                    // GetUnitStringSet list, after BAR.
                    case MeasurementValueId.PRESSURE_LOW: //pressure LF
                    case MeasurementValueId.PRESSURE_DIFF: //pressure difference
                    case MeasurementValueId.PRESSURE_HIGHFLOW: //flow high
                    case MeasurementValueId.PRESSURE_VACUUM: //pressure vacuum
                    case MeasurementValueId.PRESSURE_AMBIENT: //ambient pressure
                    case MeasurementValueId.PRESSURE_DIFF_HIGHFLOW: //dp high flow
                    case MeasurementValueId.PRESSURE_DIFF_LOWFLOW: //dp low flow
                    case MeasurementValueId.PRESSURE_DIFF_EXTERNAL: //pressure difference
                    case MeasurementValueId.PEAK_PRESSURE:
                    case MeasurementValueId.MEAN_PRESSURE:
                    case MeasurementValueId.PEEP_CPAP:
                    case MeasurementValueId.PLATEAU_PRESSURE:
                    case MeasurementValueId.IPAP:
                    case MeasurementValueId.PRESSURE_DIFF_HIGH:
                    case MeasurementValueId.PRESSURE_DIFF_LOW:
                        return Unit.MBAR;


                    // High pressure defaults to bar, where GetDigits gives it 3 decimals.
                    case MeasurementValueId.HIGHPRESSURE: //high pressure
                        return Unit.BAR;
                    // Percent covers oxygen, humidity, the ratio-type values and the *_IRMA gas
                    // ids; the gases can then be converted to pressure units through the ambient
                    // pressure in ConvertUnit.
                    case MeasurementValueId.OXYGEN:       //oxygen
                    case MeasurementValueId.HUMIDITY:     //humidity
                    case MeasurementValueId.TI_OVER_TCYCLE:
                    case MeasurementValueId.CO2_IRMA:
                    case MeasurementValueId.N2O_IRMA:
                    case MeasurementValueId.O2_IRMA:
                    case MeasurementValueId.HALOTHANE_IRMA:
                    case MeasurementValueId.ENFLURANE_IRMA:
                    case MeasurementValueId.ISOFLURANE_IRMA:
                    case MeasurementValueId.SEVOFLURANE_IRMA:
                    case MeasurementValueId.DESFLURANE_IRMA:
                    case MeasurementValueId.POST_RESPIRATORY_PAUSE:
                        return Unit.PERCENT;

                    case MeasurementValueId.TEMPERATURE: //temperature
                    case MeasurementValueId.DEWPOINT_TEMP: //dewpoint temperature
                    case MeasurementValueId.TEMPERATURE_PRINT:
                        return Unit.DEGREE_CELSIUS;

                    // Volumes default to mL, which is slot 1 of their GetUnitStringSet list, after
                    // L.
                    case MeasurementValueId.VOLUME_HIGH_FLOW:
                    case MeasurementValueId.VOLUME_LOW_FLOW:
                    case MeasurementValueId.VOLUME_EXT_FLOW:
                    case MeasurementValueId.VTI: //volume inspiratory
                    case MeasurementValueId.VTE: //volume expiratory
                        return Unit.ML;
                    case MeasurementValueId.INSP_TIME: //time insp.
                    case MeasurementValueId.EXP_TIME: //time exp.
                    case MeasurementValueId.INSP_TIME_HOLD:     //pptime
                    case MeasurementValueId.EXP_TIME_HOLD:      //eptime
                        return Unit.S;

                    case MeasurementValueId.I_TO_E: //insp/exp ratio
                        return Unit.UNITLESS;

                    case MeasurementValueId.BREATH_RATE: //breath rate (mand/spont)
                        return Unit.BPM;

                    case MeasurementValueId.COMPLIANCE:
                        return Unit.ML_DIV_MBAR;

                    // Any other id is reported; Enum.ToString gives the member name, or the number
                    // when the value has no named member.
                    default:
                    {
                        String errorString = m_ResourceManager.GetString("Defaultunit not found") + 
                            " " + measVal.ToString();

                        // Caught by the matching catch below, so the details only feed the dialog.
                        throw new DefaultUnitNotFoundException(new ExceptionDetails(
                            "UnitStrings",
                            "getDefaultUnit()",
                            errorString,
                            "",
                            ExceptionLevel.Warning));
                    }
                }
            }
            catch (DefaultUnitNotFoundException rException)
            {
                // Modal viewer as in GetUnitId; UNITLESS is returned only after it is closed.
                ExceptionViewerForm jViewer = new ExceptionViewerForm(rException.ExceptionDetails);
                jViewer.ShowDialog();
            }
            return BadResult;
        }

        /// <summary>
        /// Conversion method for different unit types.
        /// Please note that in some cases, performing chained units conversions
        /// is not beaviourally-correct, e.g. MBAR-PERCENT conversion.
        /// </summary>
        /// <param name="fromUnitID">Unit that should be converted from.</param>
        /// <param name="toUnitID">Unit that should be converted to.</param>
        /// <param name="measurevalue">Measurement value that should be converted.</param>
        /// <returns>Converted value if supported, otherwise the unmodified value.</returns>
        public float ConvertUnit(Unit fromUnitID, Unit toUnitID, float measurevalue)
        {
            //return value directly if applied in service mode
            if (m_SessionSettings.GetIntValue("OperationMode") == 1)
            {
                // Values pass through untouched in this mode, matching the 0 decimals GetDigits
                // returns for it.
                return measurevalue;
            }

            #region Conversion

            // Outer switch on the source unit, inner switch on the target; a supported pair
            // returns the value times a factor, or a formula for temperature and percent, and an
            // unsupported pair, including the same unit on both sides or pairs across quantities
            // such as L to MBAR, returns the input unchanged.
            switch (fromUnitID)
            {
                // Volume from mL: 500 mL × ML_TO_L = 0.5 L.
                case Unit.ML:

                    switch (toUnitID)
                    {
                        case Unit.L:
                            return measurevalue * ML_TO_L;
                        case Unit.CF:
                            return measurevalue * ML_TO_CF;
                        default:
                            return measurevalue;
                    }

                case Unit.L:

                    switch (toUnitID)
                    {
                        case Unit.ML:
                            return measurevalue * L_TO_ML;
                        case Unit.CF:
                            return measurevalue * L_TO_CF;
                        default:
                            return measurevalue;
                    }

                case Unit.CF:

                    switch (toUnitID)
                    {
                        case Unit.L:
                            return measurevalue * CF_TO_L;
                        case Unit.ML:
                            return measurevalue * CF_TO_ML;
                        default:
                            return measurevalue;
                    }

                // Flow from LPM: 30 LPM gives 30000 MLPM, 0.5 LPS, 500 MLPS or about 1.06 CFM.
                case Unit.LPM:

                    switch (toUnitID)
                    {
                        case Unit.MLPM:
                            return measurevalue * LPM_TO_MLPM;
                        case Unit.LPS:
                            return measurevalue * LPM_TO_LPS;
                        case Unit.MLPS:
                            return measurevalue * LPM_TO_MLPS;
                        case Unit.CFM:
                            return measurevalue * LPM_TO_CFM;
                        default:
                            return measurevalue;
                    }

                // From MLPM: 60000 MLPM gives 60 LPM, 1 LPS or 1000 MLPS.
                case Unit.MLPM:

                    switch (toUnitID)
                    {
                        case Unit.LPM:
                            return measurevalue * MLPM_TO_LPM;
                        case Unit.LPS:
                            return measurevalue * MLPM_TO_LPS;
                        case Unit.MLPS:
                            return measurevalue * MLPM_TO_MLPS;
                        case Unit.CFM:
                            return measurevalue * MLPM_TO_CFM;
                        default:
                            return measurevalue;
                    }

                // From LPS: 0.5 LPS gives 30 LPM, 30000 MLPM or 500 MLPS.
                case Unit.LPS:

                    switch (toUnitID)
                    {
                        case Unit.LPM:
                            return measurevalue * LPS_TO_LPM;
                        case Unit.MLPM:
                            return measurevalue * LPS_TO_MLPM;
                        case Unit.MLPS:
                            return measurevalue * LPS_TO_MLPS;
                        case Unit.CFM:
                            return measurevalue * LPS_TO_CFM;
                        default:
                            return measurevalue;
                    }

                // From MLPS: 500 MLPS gives 30 LPM, 30000 MLPM or 0.5 LPS.
                case Unit.MLPS:

                    switch (toUnitID)
                    {
                        case Unit.LPM:
                            return measurevalue * MLPS_TO_LPM;
                        case Unit.MLPM:
                            return measurevalue * MLPS_TO_MLPM;
                        case Unit.LPS:
                            return measurevalue * MLPS_TO_LPS;
                        case Unit.CFM:
                            return measurevalue * MLPS_TO_CFM;
                        default:
                            return measurevalue;
                    }

                // From CFM: 1 CFM gives about 28.32 LPM or 0.472 LPS.
                case Unit.CFM:

                    switch (toUnitID)
                    {
                    case Unit.LPM:
                            return measurevalue * CFM_TO_LPM;
                    case Unit.MLPM:
                            return measurevalue * CFM_TO_MLPM;
                        case Unit.LPS:
                            return measurevalue * CFM_TO_LPS;
                        case Unit.MLPS:
                            return measurevalue * CFM_TO_MLPS;
                        default:
                            return measurevalue;
                    }

                #region PERCENT Conversion
                
                // Percent of ambient pressure to partial pressure: the value is divided by 100
                // (BAR_TO_KPA is 100), multiplied by the ambient pressure and, for targets other
                // than mbar and hPa, by the mbar-to-target factor.
                case Unit.PERCENT:

                    // The ambient pressure is read from the shared measurement buffer on every
                    // call, so the result follows the latest reading.
                    BlockDataSetBufferContainerIfc bufferIfc = BlockDataSetBufferContainer.GetInstance();
                    float p_amb = bufferIfc.GetLastValue(MeasurementValueId.PRESSURE_AMBIENT);
                    // With no ambient reading yet, the sea-level constant is used, e.g. 5 % then
                    // gives 0.05 × 1013.25 ≈ 50.66 mbar.
                    if (float.IsNaN(p_amb))
                    p_amb = PRESSURE_AMBIENT_AT_SEA;

                    switch (toUnitID)
                    {
                        case Unit.MBAR:
                            // With an ambient pressure of 1000, 5 % gives 50 mbar; the hPa line
                            // below gives the same number because 1 hPa equals 1 mbar.
                            return (measurevalue / BAR_TO_KPA) * p_amb;
                        case Unit.HPA:
                            return ((measurevalue / BAR_TO_KPA) * 1) * p_amb;
                        case Unit.MMHG:
                            // At 1013.25, 5 % gives 0.05 × 0.7500617 × 1013.25 ≈ 38.0 mmHg.
                            return ((measurevalue / BAR_TO_KPA) * MBAR_TO_MMHG) * p_amb;
                        case Unit.CMH2O:
                            return ((measurevalue / BAR_TO_KPA) * MBAR_TO_CMH2O) * p_amb;
                        case Unit.INH2O:
                            return ((measurevalue / BAR_TO_KPA) * MBAR_TO_INH2O) * p_amb;
                        // BAR, KPA, INHG, TORR, PSIG and PSIA are not handled from percent and
                        // return the percent value unchanged; GetUnitStringSet does not offer them
                        // for the gas ids.
                        default:
                            return measurevalue;
                    }
                #endregion

                #region TEMPERATURE Conversion
                
                // Celsius: 20 °C gives 9/5 × 20 + 32 = 68 °F or 293.15 K; 9f / 5f divides in
                // float, whereas 9 / 5 in integers would give 1.
                case Unit.DEGREE_CELSIUS:
                    switch (toUnitID)
                    {
                        case Unit.DEGREE_FARENHEIT:
                            return ((9f / 5f) * measurevalue) + 32f;
                        case Unit.DEGREE_KELVIN:
                            return measurevalue + DEGC_TO_DEGK;
                        default:
                            return measurevalue;
                    }

                case Unit.DEGREE_FARENHEIT:
                    switch (toUnitID)
                    {
                        case Unit.DEGREE_CELSIUS:
                            // 32 is subtracted before scaling: 68 °F gives 5/9 × 36 = 20 °C.
                            return (5f / 9f) * (measurevalue - 32f);
                        case Unit.DEGREE_KELVIN:
                            // Goes through Celsius: 68 °F gives 20 + 273.15 = 293.15 K.
                            return ((5f / 9f) * (measurevalue - 32f)) + DEGC_TO_DEGK;
                        default:
                            return measurevalue;
                    }

                case Unit.DEGREE_KELVIN:
                    switch (toUnitID)
                    {
                        case Unit.DEGREE_CELSIUS:
                            return measurevalue - DEGC_TO_DEGK;
                        case Unit.DEGREE_FARENHEIT:
                            // Goes through Celsius: 293.15 K gives 9/5 × 20 + 32 = 68 °F.
                            return ((9f / 5f) * (measurevalue - DEGC_TO_DEGK)) + 32f;
                        default:
                            return measurevalue;
                    }

                #endregion


                #region PRESSURE Ambient, Atm + Alarm(high color-coding) Conversion

                // Pressure from bar, one multiplication per target: 1.5 bar gives 1500 mbar, 150
                // kPa or about 21.76 psi.
                case Unit.BAR:

                    switch (toUnitID)
                    {
                        case Unit.MBAR:
                            return measurevalue * BAR_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * BAR_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * BAR_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * BAR_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * BAR_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * BAR_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * BAR_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * BAR_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * BAR_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * BAR_TO_INH2O;

                        default:
                            return measurevalue;
                    }


                // From mbar: 1013.25 mbar gives 101.325 kPa or about 760.0 mmHg; there is no
                // PERCENT target, so a gas value in mbar comes back unchanged if percent is
                // requested.
                case Unit.MBAR:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * MBAR_TO_BAR;
                        case Unit.KPA:
                            return measurevalue * MBAR_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * MBAR_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * MBAR_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * MBAR_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * MBAR_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * MBAR_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * MBAR_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * MBAR_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * MBAR_TO_INH2O;

                        default:
                            return measurevalue;
                    }
                    
                // From kPa: 10 kPa gives 100 mbar or about 101.97 cmH2O.
                case Unit.KPA:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * KPA_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * KPA_TO_MBAR;
                        case Unit.HPA:
                            return measurevalue * KPA_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * KPA_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * KPA_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * KPA_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * KPA_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * KPA_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * KPA_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * KPA_TO_INH2O;

                        default:
                            return measurevalue;
                    }

                // From hPa: the HPA_TO_* aliases of the mbar factors make these results equal to
                // the MBAR branch.
                case Unit.HPA:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * HPA_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * HPA_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * HPA_TO_KPA;
                        case Unit.MMHG:
                            return measurevalue * HPA_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * HPA_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * HPA_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * HPA_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * HPA_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * HPA_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * HPA_TO_INH2O;

                        default:
                            return measurevalue;
                    }
                                
                // From mmHg: 760 mmHg gives about 1013.25 mbar; the TORR target multiplies by 1.
                case Unit.MMHG:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * MMHG_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * MMHG_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * MMHG_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * MMHG_TO_HPA;
                        case Unit.INHG:
                            return measurevalue * MMHG_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * MMHG_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * MMHG_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * MMHG_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * MMHG_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * MMHG_TO_INH2O;

                        default:
                            return measurevalue;
                    }
                   
                // From inHg: 1 inHg gives 25.4 mmHg or about 33.86 mbar.
                case Unit.INHG:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * INHG_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * INHG_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * INHG_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * INHG_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * INHG_TO_MMHG;
                        case Unit.TORR:
                            return measurevalue * INHG_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * INHG_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * INHG_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * INHG_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * INHG_TO_INH2O;

                        default:
                            return measurevalue;
                    }

                // From Torr: the same factors as the mmHg branch, so both sources give equal
                // results.
                case Unit.TORR:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * TORR_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * TORR_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * TORR_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * TORR_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * TORR_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * TORR_TO_INHG;

                    case Unit.PSIG:
                            return measurevalue * TORR_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * TORR_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * TORR_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * TORR_TO_INH2O;

                        default:
                            return measurevalue;
                    }
                                
                // From PSIG: 1 psi gives about 68.95 mbar or 6.895 kPa; the PSIA target multiplies
                // by 1.
                case Unit.PSIG:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * PSIG_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * PSIG_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * PSIG_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * PSIG_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * PSIG_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * PSIG_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * PSIG_TO_TORR;
                    case Unit.PSIA:
                            return measurevalue * PSIG_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * PSIG_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * PSIG_TO_INH2O;

                        default:
                            return measurevalue;
                    }

                // From PSIA: the same factors as the PSIG branch, so both sources give equal
                // results.
                case Unit.PSIA:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * PSIA_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * PSIA_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * PSIA_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * PSIA_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * PSIA_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * PSIA_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * PSIA_TO_TORR;
                        case Unit.PSIG:
                            return measurevalue * PSIA_TO_PSIG;
                        case Unit.CMH2O:
                            return measurevalue * PSIA_TO_CMH2O;
                        case Unit.INH2O:
                            return measurevalue * PSIA_TO_INH2O;

                        default:
                            return measurevalue;
                    }

                // From cmH2O: 10 cmH2O gives about 9.81 mbar; the PSIG, PSIA and INH2O factors are
                // the mbar products chained at compile time.
                case Unit.CMH2O:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * CMH2O_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * CMH2O_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * CMH2O_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * CMH2O_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * CMH2O_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * CMH2O_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * CMH2O_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * CMH2O_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * CMH2O_TO_PSIA;
                        case Unit.INH2O:
                            return measurevalue * CMH2O_TO_INH2O;

                        default:
                            return measurevalue;
                    }

                // From inH2O: 1 inH2O gives about 2.49 mbar or 2.54 cmH2O.
                case Unit.INH2O:

                    switch (toUnitID)
                    {
                        case Unit.BAR:
                            return measurevalue * INH2O_TO_BAR;
                        case Unit.MBAR:
                            return measurevalue * INH2O_TO_MBAR;
                        case Unit.KPA:
                            return measurevalue * INH2O_TO_KPA;
                        case Unit.HPA:
                            return measurevalue * INH2O_TO_HPA;
                        case Unit.MMHG:
                            return measurevalue * INH2O_TO_MMHG;
                        case Unit.INHG:
                            return measurevalue * INH2O_TO_INHG;
                        case Unit.TORR:
                            return measurevalue * INH2O_TO_TORR;
                    case Unit.PSIG:
                            return measurevalue * INH2O_TO_PSIG;
                    case Unit.PSIA:
                            return measurevalue * INH2O_TO_PSIA;
                        case Unit.CMH2O:
                            return measurevalue * INH2O_TO_CMH2O;

                        default:
                            return measurevalue;
                    }

                #endregion

                #region Compliance
                
                // Compliance divides by a pressure, so the pressure factor works the other way
                // round: mL/mbar to mL/cmH2O multiplies by CMH2O_TO_MBAR, and 20 mL/mbar gives
                // about 19.61 mL/cmH2O.
                case Unit.ML_DIV_MBAR:

                    switch (toUnitID)
                    {
                        case Unit.ML_DIV_CMH2O:
                            return measurevalue * CMH2O_TO_MBAR;
                        case Unit.L_DIV_MBAR:
                            return measurevalue * ML_TO_L;
                        case Unit.L_DIV_CMH2O:
                            // Both changes at once: 20 mL/mbar × 0.001 × 0.9806651 ≈ 0.0196
                            // L/cmH2O.
                            return (measurevalue * ML_TO_L) * CMH2O_TO_MBAR;

                        default:
                            return measurevalue;
                    }                 
                                
                // The inverse direction uses MBAR_TO_CMH2O: 19.61 mL/cmH2O gives about 20 mL/mbar.
                case Unit.ML_DIV_CMH2O:

                    switch (toUnitID)
                    {
                        case Unit.ML_DIV_MBAR:
                            return measurevalue * MBAR_TO_CMH2O;
                        case Unit.L_DIV_MBAR:
                            return (measurevalue * ML_TO_L) * MBAR_TO_CMH2O;
                        case Unit.L_DIV_CMH2O:
                            return measurevalue * ML_TO_L;

                        default:
                            return measurevalue;
                    }

                // From L/mbar: 0.02 L/mbar gives 20 mL/mbar or about 19.61 mL/cmH2O.
                case Unit.L_DIV_MBAR:

                    switch (toUnitID)
                    {
                        case Unit.ML_DIV_MBAR:
                            return measurevalue * L_TO_ML;
                        case Unit.ML_DIV_CMH2O:
                            return (measurevalue * L_TO_ML) * CMH2O_TO_MBAR;
                        case Unit.L_DIV_CMH2O:
                            return measurevalue * CMH2O_TO_MBAR;

                        default:
                            return measurevalue;
                    }

                // From L/cmH2O: 0.02 L/cmH2O gives 20 mL/cmH2O or about 20.39 mL/mbar.
                case Unit.L_DIV_CMH2O:

                    switch (toUnitID)
                    {
                        case Unit.ML_DIV_MBAR:
                            return (measurevalue * L_TO_ML) * MBAR_TO_CMH2O;
                        case Unit.ML_DIV_CMH2O:
                            return measurevalue * L_TO_ML;
                        case Unit.L_DIV_MBAR:
                            return measurevalue * MBAR_TO_CMH2O;

                        default:
                            return measurevalue;
                    }
                #endregion

                #region Breath Rate
                
                // 12 BPM × 1/60 gives 0.2 Hz.
                case Unit.BPM:

                    switch (toUnitID)
                    {
                        case Unit.Hz:
                            return measurevalue * BPM_TO_HZ;

                        default:
                            return measurevalue;
                    }

                // 0.25 Hz × 60 gives 15 BPM.
                case Unit.Hz:

                    switch (toUnitID)
                    {
                        case Unit.BPM:
                            return measurevalue * HZ_TO_BPM;

                        default:
                            return measurevalue;
                    }

                #endregion

                // Any other source unit, such as UNITLESS, S or the resistance units, returns the
                // value unchanged.
                default:
                    return measurevalue;
            }

            #endregion
        }
    }
}
