/*
 * Base for option views that own a presenter. The constructor asks the subclass for the presenter
 * and throws if none is returned. It also subscribes the presenter's ViewLoaded to the Load event
 * and fetches the shared language resource manager. ShowMessage turns a message box result into a
 * yes/no answer.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Options
{
  public abstract class BaseUserControlView<T> : UserControl, ViewIfc where T : PresenterIfc
  {
    protected LanguageResourceManager m_resourceManager;
    public T Presenter { get; private set; }

    public BaseUserControlView()
    {
      // InitializePresenter runs from this base constructor before the derived constructor body,
      // so an override cannot rely on fields that body sets.
      Presenter = this.InitializePresenter();
      if (this.Presenter == null)
        throw new ArgumentNullException("Presenter", "Please initialize the presenter with this.InitializePresenter!");
      this.Load += OnLoad;
      m_resourceManager = LanguageResourceManager.GetInstance();
    }

    protected abstract T InitializePresenter();

    private void OnLoad(object sender, EventArgs eventArgs)
    {
      Presenter.ViewLoaded();
    }

    /// <summary>
    /// Returns true only for Yes or OK. No, Cancel and any other result give false.
    /// </summary>
    public bool ShowMessage(string title, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        DialogResult result = MessageBox.Show(this,text,title,buttons,icon);
        return (result == DialogResult.Yes || result == DialogResult.OK);
    }

    object ViewIfc.Invoke(Delegate method)
    {
      return Invoke(method);
    }
  }
}
