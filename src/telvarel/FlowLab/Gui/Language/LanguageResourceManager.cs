using System;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Language
{
    /// <summary>
    /// The texts of the program in the selected language, looked up by key in the text table
    /// (LanguageTexts.resx). A key that has no text is shown as the key itself.
    /// </summary>
    public class LanguageResourceManager
    {
        #region constants
        private const string TEXT_TABLE = "telvarel.FlowLab.Gui.Language.LanguageTexts";
        #endregion

        #region member
        private static LanguageResourceManager s_Instance;
        private readonly ResourceManager m_ResourceManager;
        private LanguageId m_LanguageId;
        private CultureInfo m_Culture;
        #endregion

        #region singleton
        public static LanguageResourceManager GetInstance()
        {
            if (s_Instance == null)
            {
                s_Instance = new LanguageResourceManager();
            }
            return s_Instance;
        }

        /// <summary>
        /// Starts in English. It must not read DeviceSettings: the settings classes create this
        /// instance while they are being constructed; the language is set through SetCulture.
        /// </summary>
        private LanguageResourceManager()
        {
            m_ResourceManager = new ResourceManager(TEXT_TABLE, typeof(LanguageResourceManager).Assembly);
            m_LanguageId = LanguageId.English;
            m_Culture = GetCulture(m_LanguageId);
        }
        #endregion

        #region public interface
        /// <summary>
        /// The text of the key in the selected language.
        /// </summary>
        public string GetString(string key)
        {
            return GetString(key, m_Culture);
        }

        /// <summary>
        /// The text of the key in the given culture; the key itself when there is no text.
        /// </summary>
        public string GetString(string key, CultureInfo culture)
        {
            string text = m_ResourceManager.GetString(key, culture);
            return text ?? key;
        }

        /// <summary>
        /// Selects the language (a LanguageId value) for the texts of this thread and of GetString.
        /// </summary>
        public void SetCulture(int languageId)
        {
            m_LanguageId = (LanguageId)languageId;
            m_Culture = GetCulture(m_LanguageId);
            Thread.CurrentThread.CurrentUICulture = m_Culture;
        }

        /// <summary>
        /// Arabic is written from right to left.
        /// </summary>
        public RightToLeft RightToLeft
        {
            get { return m_LanguageId == LanguageId.Arabic ? RightToLeft.Yes : RightToLeft.No; }
        }

        /// <summary>
        /// The culture for the texts and numbers of the plot component, which is not Unicode
        /// capable: the selected language where its script has an ANSI code page of Latin letters,
        /// English for Russian, Japanese, Chinese and Arabic.
        /// </summary>
        public static CultureInfo GetCultureForNonUnicodeUi()
        {
            switch (GetInstance().m_LanguageId)
            {
                case LanguageId.Russian:
                case LanguageId.Japanese:
                case LanguageId.Chinese:
                case LanguageId.Arabic:
                    return GetCulture(LanguageId.English);
                default:
                    return GetInstance().m_Culture;
            }
        }

        /// <summary>
        /// The culture of each language.
        /// </summary>
        public static CultureInfo GetCulture(LanguageId languageId)
        {
            switch (languageId)
            {
                case LanguageId.German:
                    return new CultureInfo("de-DE");
                case LanguageId.French:
                    return new CultureInfo("fr-FR");
                case LanguageId.Italian:
                    return new CultureInfo("it-IT");
                case LanguageId.Spanish:
                    return new CultureInfo("es-ES");
                case LanguageId.Russian:
                    return new CultureInfo("ru-RU");
                case LanguageId.Japanese:
                    return new CultureInfo("ja-JP");
                case LanguageId.Chinese:
                    return new CultureInfo("zh-CN");
                case LanguageId.Portuguese:
                    return new CultureInfo("pt-PT");
                case LanguageId.Bosnian:
                    return new CultureInfo("bs-Latn-BA");
                case LanguageId.Dutch:
                    return new CultureInfo("nl-NL");
                case LanguageId.Finnish:
                    return new CultureInfo("fi-FI");
                case LanguageId.Swedish:
                    return new CultureInfo("sv-SE");
                case LanguageId.Polish:
                    return new CultureInfo("pl-PL");
                case LanguageId.Arabic:
                    return new CultureInfo("ar-EG");
                default:
                    return new CultureInfo("en-GB");
            }
        }
        #endregion
    }
}
