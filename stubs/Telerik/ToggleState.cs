// Stand-in for the Telerik toggle state (ToggleState) and its event data (StateChangedEventArgs).
using System;

namespace Telerik.WinControls.Enumerations
{
    /// <summary>
    /// The state of a check box or radio button.
    /// </summary>
    public enum ToggleState
    {
        Off,
        On,
        Indeterminate
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    /// <summary>
    /// Carries the state that a toggle control has just taken.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        private readonly ToggleState m_ToggleState;

        public StateChangedEventArgs(ToggleState toggleState)
        {
            m_ToggleState = toggleState;
        }

        public ToggleState ToggleState
        {
            get { return m_ToggleState; }
        }
    }
}
