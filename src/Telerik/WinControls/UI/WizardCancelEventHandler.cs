using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void WizardCancelEventHandler(object sender, WizardCancelEventArgs e);
}
