/*
 * Three list view layouts with an explicit int base: ListView 0, IconsView 1, DetailsView 2.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ListViewType : int
    {
        ListView,
        IconsView,
        DetailsView
    }   
}
