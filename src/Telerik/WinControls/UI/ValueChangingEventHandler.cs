using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);
}
