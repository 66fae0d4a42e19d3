using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPanelScrollParametersHandler(object sender, RadPanelScrollParametersEventArgs args);
}
