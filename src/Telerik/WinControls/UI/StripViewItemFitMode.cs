using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Determines the behavior of RadPageViewStripElement when textContentAlignment
    /// of StripViewItemElement instance do not fit its owner element.
    /// </summary>
    [ComVisible(false)]
    [System.Flags]
    public enum StripViewItemFitMode
    {
        /// <summary>
        /// None is 0, the empty set, so HasFlag(None) is true for any value; test it with ==.
        /// FillHeight = 4 combined with ShrinkAndFill gives 7.
        /// </summary>
        None = 0,
        /// <summary>
        /// Content alignment will be shrinked.
        /// </summary>
        Shrink = 1,
        /// <summary>
        /// Content aligment is inherited from owner RadPageViewStripElement.
        /// </summary>
        Fill = 2,
        /// <summary>
        /// Content aligment will be filled.
        /// </summary>
        ShrinkAndFill = Shrink | Fill,
        /// <summary>
        /// Top or Bottom aligment will be stretched.
        /// </summary>
        FillHeight = 4
    }
}
