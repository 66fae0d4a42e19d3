/*
 * Three collapse states: None 0, Previous 1, Next 2; None is default.
 */
namespace Telerik.WinControls.UI
{
    using System.Runtime.InteropServices;
    using Telerik.WinControls.UI;

    [ComVisible(false)]
    public enum SplitterCollapsedState
    {
        None,
        Previous,
        Next
    }
}
