/*
 * Explicit CurvePanelIfc members forward Hide and Show to the panel's own Control visibility
 * methods.
 */
#region

using System.Windows.Forms;
using telvarel.FlowLab.Settings;

#endregion

namespace telvarel.FlowLab.Gui.Curves
{
  public partial class CurvesContainerPanel : Panel, CurvePanelIfc, SettingListenerIfc
  {
    void CurvePanelIfc.Hide()
    {
      this.Hide();
    }

    void CurvePanelIfc.Show()
    {
      this.Show();
    }
  }
}
