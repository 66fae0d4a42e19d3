/*
 * Rich text box that shows grey hint text until it first gets focus. On that focus it clears the
 * hint and switches to black for the user's input.
 */
using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test {
    public class CustomRichTextBox : RichTextBox {
        #region Classmembers

        private string _hintText;
        /// <summary>
        /// True while the hint is shown. The first focus sets it false and nothing here sets it
        /// back, so a later HintText assignment stores the text but no longer displays it.
        /// </summary>
        private bool _textIsHint;
        private bool _hintEnabled;

        #endregion

        #region Accessors

        public string HintText {
            get { return _hintText; }
            set {
                _hintText = value;
                UpdateHintText();
            }
        }

        /// <summary>
        /// Changing this does not refresh the display; it only affects the next focus or the next
        /// HintText assignment.
        /// </summary>
        public bool HintEnabled {
            get { return _hintEnabled; }
            set {
                _hintEnabled = value;
            }
        }

        #endregion

        #region Constructor

        public CustomRichTextBox() {
            _hintText = "";
            _textIsHint = true;
            _hintEnabled = true;
            ForeColor = Color.Black;

            // The hint is cleared on focus rather than on typing, so just entering the box removes
            // it.
            GotFocus += OnFocus;

            UpdateHintText();
        }

        #endregion

        #region Eventhandlers

        private void OnFocus(object sender, System.EventArgs e) {
            if (_hintEnabled && _textIsHint) {
                Text = "";
                ForeColor = Color.Black;
                _textIsHint = false;
            }
        }

        private void UpdateHintText() {
            if (_hintEnabled && _textIsHint) {
                Text = _hintText;
                ForeColor = Color.Gray;
            }
        }
        #endregion
    }
}
