/*
 * Connects the general options view to two settings stores. Language comes from the inherited
 * device settings, and the frame rate comes from the named performance settings, which the
 * constructor subscribes to so their changes reach SettingChanged. On load and on each change
 * notification, values are read and pushed to the view. The view's handlers write the user's
 * choices back.
 */
namespace telvarel.FlowLab.Gui.Options
{
  public class OptionsGeneralPresenter : OptionsPresenterBase<OptionsGeneralViewIfc>
  {
    private readonly Gui.Language.LanguageStrings m_languageManager;

    private readonly telvarel.FlowLab.Settings.SettingsIfc m_performanceSettings;

    public OptionsGeneralPresenter(OptionsGeneralViewIfc view) : base(view)
    {
      m_languageManager = global::telvarel.FlowLab.Gui.Language.LanguageStrings.getInstance();
      this.m_performanceSettings = global::telvarel.FlowLab.Settings.SettingsFactory.GetNamedSettings("PerformanceSettings");
      this.m_performanceSettings.AddSettingListener(this);
    }

    public override void SettingChanged(object sender, string setting)
    {
      base.SettingChanged(sender, setting);
      switch (setting)
      {
        case "Language_ID":
          this.LoadLanguageSetting();
          break;
        case "Framerate":
          this.LoadPerformanceValue();
          break;
      }
    }

    public override void ViewLoaded()
    {
      base.ViewLoaded();
      this.LoadLanguageSetting();
      this.LoadPerformanceItems();
      this.LoadPerformanceValue();
    }

    private void LoadPerformanceItems()
    {
      this.m_view.LoadPerformanceItems();
    }

    public void PerformanceValueChanged(int index)
    {
      // The selected index is stored directly as Framerate, and LoadPerformanceValue hands the
      // stored number back to SetPerformanceValue, so index and stored value must correspond one
      // to one.
      this.m_performanceSettings.SetIntValue("Framerate", index, true);
    }

    private void LoadPerformanceValue()
    {
      int framerate = this.m_performanceSettings.GetIntValue("Framerate");
      this.m_view.SetPerformanceValue(framerate);
    }

    public void LanguageChanged(string language)
    {
      // The display string is mapped to a LanguageId and stored as its integer.
      // LoadLanguageSetting maps that integer back to a string.
      global::telvarel.FlowLab.Gui.Language.LanguageId languageId = m_languageManager.getLanguageId(language);
      this.m_deviceSettings.SetIntValue("Language_ID",(int) languageId, true);
    }

    private void LoadLanguageSetting()
    {
      string[] languagesArray = m_languageManager.getLanguageValueSet(global::telvarel.FlowLab.Gui.Language.LanguageSets.World);
      string currentlanguage = m_languageManager.getLanguageString((global::telvarel.FlowLab.Gui.Language.LanguageId)this.m_deviceSettings.GetIntValue("Language_ID"));

      // The World value set fills the list before the current language is selected in it.
      this.m_view.LoadLanguage(languagesArray);
      this.m_view.SetLanguage(currentlanguage);
    }
  }
}
