using System;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Gui.Curves
{
    /// <summary>
    /// Localised names of the curve styles for the style combo boxes, and the way back from a
    /// name to its CurveStyleId. The names are the texts of the CurveStyleId names and follow
    /// Language_ID. The instance registers with the device settings when first used, before the
    /// curve configuration controls do, so a language change renews the names before those
    /// controls refill their lists.
    /// </summary>
    public class CurveStyleSettingsListener : SettingListenerIfc
    {
        #region members

        private static CurveStyleSettingsListener s_instance;

        /// <summary>
        /// Localised name of each style, indexed by CurveStyleId.
        /// </summary>
        private string[] m_styleStrings;

        #endregion

        #region construction

        public static CurveStyleSettingsListener getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new CurveStyleSettingsListener();
            }
            return s_instance;
        }

        private CurveStyleSettingsListener()
        {
            updateStrings();
            SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);
        }

        #endregion

        #region methods

        /// <summary>
        /// All style names in CurveStyleId order; CurveStyleSets has the one set ALL.
        /// </summary>
        public string[] getStyleSet(CurveStyleSets lStyleSet)
        {
            return (string[])m_styleStrings.Clone();
        }

        public string getStyleString(CurveStyleId lStyleId)
        {
            return m_styleStrings[(int)lStyleId];
        }

        /// <summary>
        /// The style whose name in the current language is lStyleString.
        /// </summary>
        public CurveStyleId getStyleId(string lStyleString)
        {
            int index = Array.IndexOf(m_styleStrings, lStyleString);
            if (index < 0)
            {
                throw new ArgumentException("unknown curve style: " + lStyleString);
            }
            return (CurveStyleId)index;
        }

        public void SettingChanged(object sender, string setting)
        {
            if (setting == "Language_ID")
            {
                updateStrings();
            }
        }

        private void updateStrings()
        {
            LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
            Array styleIds = Enum.GetValues(typeof(CurveStyleId));
            m_styleStrings = new string[styleIds.Length];
            foreach (CurveStyleId styleId in styleIds)
            {
                m_styleStrings[(int)styleId] = resourceManager.GetString(styleId.ToString());
            }
        }

        #endregion
    }
}
