using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void RadPopupFadeAnimationFinishedEventHandler(object sender, FadeAnimationEventArgs args);
}
