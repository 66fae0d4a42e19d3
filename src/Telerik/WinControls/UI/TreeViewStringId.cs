/*
 * Static holder of eight string constants named ContextMenu followed by an action, each value
 * equal to its field name, for example ContextMenuCut holds ContextMenuCut; being const, the
 * values are copied into calling assemblies at compile time, so a change needs those callers
 * rebuilt.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public static class TreeViewStringId
    {
        public const string ContextMenuEdit = "ContextMenuEdit";
        public const string ContextMenuDelete = "ContextMenuDelete";
        public const string ContextMenuCut = "ContextMenuCut";
        public const string ContextMenuCopy = "ContextMenuCopy";
        public const string ContextMenuPaste = "ContextMenuPaste";
        public const string ContextMenuExpand = "ContextMenuExpand";
        public const string ContextMenuCollapse = "ContextMenuCollapse";
        public const string ContextMenuNew = "ContextMenuNew";
    }
}
