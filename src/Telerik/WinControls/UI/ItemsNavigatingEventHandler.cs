using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void ItemsNavigatingEventHandler<T>(object sender, ItemsNavigatingEventArgs<T> e);
}
