using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridItemValueChangingEventHandler(object sender,PropertyGridItemValueChangingEventArgs e);
}
