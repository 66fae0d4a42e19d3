using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TextBlockFormattingEventHandler(object sender, TextBlockFormattingEventArgs e);
}
