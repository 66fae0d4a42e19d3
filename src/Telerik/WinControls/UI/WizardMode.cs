/*
 * Two wizard modes: Wizard97 is 0 and the default, Aero 1.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    /// <exclude/>
    [ComVisible(false)]
    public enum WizardMode
    {
        Wizard97,
        Aero
    }
}
