using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum RulerCurrentTimePointer
    {
        /// <summary>
        /// Arrow is 0, the value any unassigned field of this type holds.
        /// </summary>
        Arrow,
        Line,
        SimpleLine,
    }
}
