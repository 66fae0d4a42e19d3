using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void PropertyGridEditorRequiredEventHandler(object sender, PropertyGridEditorRequiredEventArgs e);
}
