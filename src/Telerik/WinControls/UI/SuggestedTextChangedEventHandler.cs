using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void SuggestedTextChangedEventHandler(object sender, SuggestedTextChangedEventArgs e);
}
