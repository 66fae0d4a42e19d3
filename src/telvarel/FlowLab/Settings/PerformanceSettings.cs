using System;

namespace telvarel.FlowLab.Settings
{
	/// <summary>
	/// Description of PerformanceSettings.
	/// </summary>
	class PerformanceSettings : SettingsAbs
	{
		#region constructor
		
		/// <summary>
		/// Get the singleton instance of performance settings
		/// </summary>
		public static PerformanceSettings getInstance()
		{
			// Lazy singleton created on first call; there is no locking.
			if ( s_Instance == null )
			{
				s_Instance = new PerformanceSettings();
			}
			return s_Instance;
		}
		
		// constructor, all other methods not arg
		private PerformanceSettings()
		{
			// register all keys (which describe setting that are to be stored)
			m_keys.Add(KEY_FRAMERATE);
			// Both keys get a default and a maximum before loading.
			m_keys.Add(KEY_AUTOMODE_ISPRIORITYHIGH);
				
			// default key values
			m_defaultValues.Add(KEY_FRAMERATE, 0);
			// boolean value for autoframerate that helps to
			//choose the frame rate mode false (Low Priority) true (High Priority)
			m_defaultValues.Add(KEY_AUTOMODE_ISPRIORITYHIGH, true);
			
			// maximum possible key values
			m_maxRange.Add(KEY_FRAMERATE, 60);
			// Boolean entry holds a value here and not a numeric bound.
			m_maxRange.Add(KEY_AUTOMODE_ISPRIORITYHIGH, false);

			// load last state from xml
			LoadFromFile();
		}
		#endregion
		
		public override string GetName() 
		{ 
			return SETTING_NAME; 
		}
		
		
		public override bool IsCustomSetting(string key)
		{
			// The two performance keys are the only non-custom settings here; any other key is
			// reported as custom.
			if ((key == KEY_FRAMERATE)||(key == KEY_AUTOMODE_ISPRIORITYHIGH))
			{
				return false;
			}
			return true;
		}
		
		public const string SETTING_NAME = "PerformanceSettings";
		public const string KEY_FRAMERATE = "Framerate";
		// Boolean
		public const string KEY_AUTOMODE_ISPRIORITYHIGH = "AutoMode_isPriorityHigh";

		
		private static PerformanceSettings s_Instance;
		
	}
}
