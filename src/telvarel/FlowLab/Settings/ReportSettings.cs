/*
 * Holds the report options as a single shared instance, which getInstance creates on first use.
 * The constructor only registers the report keys and then calls LoadFromFile; it adds no defaults
 * or maximums. IsCustomSetting treats the two test-equipment keys as not custom and every other
 * key as custom.
 */
namespace telvarel.FlowLab.Settings
{
	/// <summary>
	/// Description of ReportSettings.
	/// </summary>
	class ReportSettings : SettingsAbs
	{
		#region constructor
		
		/// <summary>
		/// Get the singleton instance of report settings
		/// </summary>
		public static ReportSettings getInstance()
		{
			// Created lazily on the first call; every later call returns the same object.
			if ( s_Instance == null )
			{
				s_Instance = new ReportSettings();
			}
			return s_Instance;
		}
		
		// constructor, all other methods not arg
		private ReportSettings()
		{
			// register all keys (which describe setting that are to be stored)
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

			// Loading follows the registration of all 18 keys. Nothing is added to m_defaultValues
			// or m_maxRange in this class.
			LoadFromFile();
		}
		#endregion
		
		public override string GetName() 
		{ 
			return SETTING_NAME; 
		}
		
		public override bool IsCustomSetting(string key)
		{
			// Returns false only for the test equipment serial number and calibration date. All 16
			// remaining report keys, and any unknown key, return true.
			if (key == KEY_TESTEQUIPMENTSERIALNUMBER
				||key == KEY_TESTEQUIPMENTCALIBRATIONDATE)
			{
				return false;
			}
			return true;
		}
		
		public const string SETTING_NAME = "ReportSettings";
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
		
		private static ReportSettings s_Instance;
	}
}
