/*
 * Holds the single instance for test and report header fields: test equipment, operator and
 * customer details, unit-under-test data, comment, signature and password options. getInstance
 * builds it once through the private constructor. The constructor registers 20 keys with no
 * defaults or ranges and then calls the inherited LoadFromFile. IsCustomSetting sets apart only
 * the two test equipment keys.
 */
using telvarel.FlowLab.Gui;
using System.Windows.Forms;
using telvarel.FlowLab.Model;

namespace telvarel.FlowLab.Settings {
    class TestSettings: SettingsAbs {

        #region constants
        public const string SETTING_NAME = "TestSettings";
        public const string KEY_TESTEQUIPMENTSERIALNUMBER = "TestEquipmentSerialNumber";
        public const string KEY_TESTEQUIPMENTCALIBRATIONDATE = "TestEquipmentCalibrationDate";
        public const string KEY_OUTPUTCURVES = "OutputCurves";
        public const string KEY_OUTPUTNUMERICS = "OutputNumerics";
        public const string KEY_COMPANY = "Company";
        public const string KEY_OPERATOR = "Operator";
        public const string KEY_TITLE = "Title";
        public const string KEY_CUSTOMER = "Customer";
        public const string KEY_DEPARTMENT = "Department";
        public const string KEY_IMAGEAUTOSCALE = "ImageAutoScale";
        public const string KEY_UUTBRAND = "UutBrand";
        public const string KEY_UUTTYPE = "UutType";
        public const string KEY_UUTOPERATINGHOURS = "UutOperatingHours";
        public const string KEY_UUTSERIALNUMBER = "UutSerialNumber";
        public const string KEY_COMMENT = "Comment";
        public const string KEY_COMMENTEMPTYLINES = "CommentEmptyLines";
        public const string KEY_PRINTUNIQUEID = "PrintUniqueId";
        public const string KEY_USESIGNATURE = "UseSignature";
        public const string KEY_TESTPASSWORD = "TestPassword";
        public const string KEY_SAVETESTWITHPASSWORD = "SaveTestWithPassword";
        #endregion

        #region implementation
        /// <summary>
        /// Stays null until the first getInstance call, which creates the instance and, through the
        /// constructor, loads it from file. Later calls return that object.
        /// </summary>
        static TestSettings s_Instance;
        public static TestSettings getInstance() {
            if (s_Instance == null)
                s_Instance = new TestSettings();
            return s_Instance;
        }
        /// <summary>
        /// Registers all 20 keys. Unlike the other settings classes here, it adds nothing to
        /// m_defaultValues or m_maxRange.
        /// </summary>
        private TestSettings() {

            // keys
            m_keys.Add(KEY_TESTEQUIPMENTSERIALNUMBER);
            m_keys.Add(KEY_TESTEQUIPMENTCALIBRATIONDATE);
            m_keys.Add(KEY_OUTPUTCURVES);
            m_keys.Add(KEY_OUTPUTNUMERICS);
            m_keys.Add(KEY_COMPANY);
            m_keys.Add(KEY_OPERATOR);
            m_keys.Add(KEY_TITLE);
            m_keys.Add(KEY_CUSTOMER);
            m_keys.Add(KEY_DEPARTMENT);
            m_keys.Add(KEY_IMAGEAUTOSCALE);
            m_keys.Add(KEY_UUTBRAND);
            m_keys.Add(KEY_UUTTYPE);
            m_keys.Add(KEY_UUTOPERATINGHOURS);
            m_keys.Add(KEY_UUTSERIALNUMBER);
            m_keys.Add(KEY_COMMENT);
            m_keys.Add(KEY_COMMENTEMPTYLINES);
            m_keys.Add(KEY_PRINTUNIQUEID);
            m_keys.Add(KEY_USESIGNATURE);
            m_keys.Add(KEY_TESTPASSWORD);
            m_keys.Add(KEY_SAVETESTWITHPASSWORD);

            // Called after every key is registered, so the load sees the full key list.
            LoadFromFile();

        }

        public override string GetName() {
            return SETTING_NAME;
        }

        /// <summary>
        /// Only the test equipment serial number and calibration date return false. Every other
        /// string, registered or not, returns true.
        /// </summary>
        public override bool IsCustomSetting(string key) {
            if ((key == KEY_TESTEQUIPMENTSERIALNUMBER) || (key == KEY_TESTEQUIPMENTCALIBRATIONDATE))
                return false;
            return true;
        }

        #endregion

    }
}
