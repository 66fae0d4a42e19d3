// Stand-in for the Telerik radio button (RadRadioButton): a WinForms RadioButton that reports its toggle state.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A radio button; the buttons of one parent form a group, as in WinForms. Every change of
    /// Checked, by click or by code, raises ToggleStateChanged with the new state.
    /// </summary>
    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            StateChangedEventHandler handler = ToggleStateChanged;
            if (handler != null)
            {
                handler(this, new StateChangedEventArgs(ToggleState));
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
