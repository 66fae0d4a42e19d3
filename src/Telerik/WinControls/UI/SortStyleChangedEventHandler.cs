using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void SortStyleChangedEventHandler(object sender, SortStyleChangedEventArgs args);
}
