using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void NewCarouselItemCreatingEventHandler(object sender, NewCarouselItemCreatingEventArgs e);
}
