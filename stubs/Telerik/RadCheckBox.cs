// Stand-in for the Telerik check box (RadCheckBox): a WinForms CheckBox that reports its toggle state.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A check box; every change of its state, by click or by code, raises ToggleStateChanged with
    /// the new state.
    /// </summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        private ToggleState m_ReportedState = ToggleState.Off;

        public event StateChangedEventHandler ToggleStateChanged;

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public ToggleState ToggleState
        {
            get
            {
                switch (CheckState)
                {
                    case CheckState.Checked:
                        return ToggleState.On;
                    case CheckState.Indeterminate:
                        return ToggleState.Indeterminate;
                    default:
                        return ToggleState.Off;
                }
            }
        }

        /// <summary>
        /// Mono raises CheckedChanged alone when Checked is set and CheckStateChanged alone when
        /// CheckState is set; .NET raises both. Either one reports the state once.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ReportToggleState();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            ReportToggleState();
        }

        private void ReportToggleState()
        {
            ToggleState state = ToggleState;
            if (state == m_ReportedState)
            {
                return;
            }

            m_ReportedState = state;
            StateChangedEventHandler handler = ToggleStateChanged;
            if (handler != null)
            {
                handler(this, new StateChangedEventArgs(state));
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
