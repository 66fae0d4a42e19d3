using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void LabelFormattingEventHandler(object sender, LabelFormattingEventArgs e);
}
