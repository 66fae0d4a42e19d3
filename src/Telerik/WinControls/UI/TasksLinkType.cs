/*
 * Four task links: FinishToFinish 0, FinishToStart 1, StartToFinish 2, StartToStart 3.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum TasksLinkType
    {
        FinishToFinish,
        FinishToStart,
        StartToFinish,
        StartToStart
    }
}
