using System;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void TitleBarSystemEventHandler(object sender, EventArgs args);
}
