using System;
using System.Collections.Generic;
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Gui.Language
{
    /// <summary>
    /// The names of the languages (LanguageId) for the language choice, each in its own language.
    /// </summary>
    public class LanguageStrings
    {
        #region constants
        public static readonly int LANGUAGE_COUNTER = StringHelper.getEnumElementCount(typeof(LanguageId));
        #endregion

        #region member
        private static LanguageStrings s_Instance;
        private readonly Dictionary<LanguageId, string> m_LanguageNames = new Dictionary<LanguageId, string>();
        #endregion

        #region singleton
        public static LanguageStrings getInstance()
        {
            if (s_Instance == null)
            {
                s_Instance = new LanguageStrings();
            }
            return s_Instance;
        }

        private LanguageStrings()
        {
            m_LanguageNames.Add(LanguageId.German, "Deutsch");
            m_LanguageNames.Add(LanguageId.French, "Français");
            m_LanguageNames.Add(LanguageId.Italian, "Italiano");
            m_LanguageNames.Add(LanguageId.Spanish, "Español");
            m_LanguageNames.Add(LanguageId.English, "English");
            m_LanguageNames.Add(LanguageId.Russian, "Русский");
            m_LanguageNames.Add(LanguageId.Japanese, "日本語");
            m_LanguageNames.Add(LanguageId.Chinese, "中文");
            m_LanguageNames.Add(LanguageId.Portuguese, "Português");
            m_LanguageNames.Add(LanguageId.Bosnian, "Bosanski");
            m_LanguageNames.Add(LanguageId.Dutch, "Nederlands");
            m_LanguageNames.Add(LanguageId.Finnish, "Suomi");
            m_LanguageNames.Add(LanguageId.Swedish, "Svenska");
            m_LanguageNames.Add(LanguageId.Polish, "Polski");
            m_LanguageNames.Add(LanguageId.Arabic, "العربية");
        }
        #endregion

        #region public interface
        /// <summary>
        /// The names of the languages of the set, in the order of LanguageId.
        /// </summary>
        public string[] getLanguageValueSet(LanguageSets languageSet)
        {
            // World is the only set and holds every language.
            string[] names = new string[LANGUAGE_COUNTER];
            for (int i = 0; i < LANGUAGE_COUNTER; i++)
            {
                names[i] = m_LanguageNames[(LanguageId)i];
            }
            return names;
        }

        public string getLanguageString(LanguageId languageId)
        {
            return m_LanguageNames[languageId];
        }

        /// <summary>
        /// The language of the name; English for a name that is no language's.
        /// </summary>
        public LanguageId getLanguageId(string languageString)
        {
            foreach (KeyValuePair<LanguageId, string> entry in m_LanguageNames)
            {
                if (entry.Value == languageString)
                {
                    return entry.Key;
                }
            }
            return LanguageId.English;
        }
        #endregion
    }
}
