// Stand-in for the Telerik masked edit box (RadMaskedEditBox): a WinForms TextBox that filters its keys by the mask.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A text box for masked input. The numeric mask "d" (a whole number) takes digits only; any
    /// other mask takes every key.
    /// </summary>
    public class RadMaskedEditBox : TextBox, ISupportInitialize
    {
        public MaskType MaskType { get; set; }

        public string Mask { get; set; }

        /// <summary>
        /// The KeyPress handlers run first; a key they leave unhandled is refused unless the mask
        /// takes it. Control keys (backspace, enter) always pass.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && MaskType == MaskType.Numeric && Mask == "d"
                && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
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
