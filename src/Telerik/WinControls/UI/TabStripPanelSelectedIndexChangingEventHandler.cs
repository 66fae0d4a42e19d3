using Telerik.WinControls.UI;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Provides information when the selected index of a <see cref="RadTabStrip"/> is changing.
    /// </summary>
    /// <param name="sender">The <see cref="RadTabStrip"/> that raised the event</param>
    /// <param name="args">Contains event information</param>
    [ComVisible(false)]
    public delegate void TabStripPanelSelectedIndexChangingEventHandler(object sender, TabStripPanelSelectedIndexChangingEventArgs args);
}
