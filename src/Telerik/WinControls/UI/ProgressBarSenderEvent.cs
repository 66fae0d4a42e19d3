/*
 * Eighteen progress bar change kinds numbered 0 to 17 in declaration order, from ValueChanged 0 to
 * SeparatorNumberOfColorChanged 17; values come from position, so inserting a member shifts every
 * later one.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum ProgressBarSenderEvent
    {
        ValueChanged,
        MinimumChanged,
        MaximumChanged,
        StepChanged,
        StepWidthChanged,
        DashChanged,
        HatchChanged,
        IntegralDashChanged,
        TextChanged,
        SeparatorWidthChanged,
        TextOrientationChanged,
        TextAlignmentChanged,
        ProgressOrientationChanged,
        ShowProgressIndicatorsChanged,
        SeparatorColorChanged,
        SeparatorGradientAngleChanged,
        SeparatorColorStopChanged,
        SeparatorNumberOfColorChanged,
    }
}
