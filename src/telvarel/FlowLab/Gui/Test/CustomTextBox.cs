/*
 * Text box that shows grey hint text while it is empty of user input and clears it on the first
 * focus. Unlike the rich text variant, TextIsHint is public, so callers can put the hint back, and
 * changing HintEnabled refreshes the display at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements {
    public class CustomTextBox : TextBox {
        #region Classmembers
        private string _hintText;
        private bool _textIsHint;
        private bool _hintEnabled;
        #endregion

        #region Accessors

        /// <summary>
        /// Setting this true redisplays the hint when hints are enabled. Setting it false only
        /// restores the normal text colour and leaves the current text in place.
        /// </summary>
        public bool TextIsHint {
            get { return _textIsHint; }
            set {
                _textIsHint = value;
                UpdateHintText();
            }
        }

        public string HintText {
            get { return _hintText; }
            set {
                _hintText = value;
                UpdateHintText();
            }
        }

        public bool HintEnabled {
            get { return _hintEnabled; }
            set {
                _hintEnabled = value;
                UpdateHintText();
            }
        }
        #endregion

        #region Constructor

        public CustomTextBox() {
            _hintText = "";
            _textIsHint = true;
            _hintEnabled = true;
            ForeColor = SystemColors.WindowText; //Black color will work too.

            GotFocus += OnFocus;

            UpdateHintText();
        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Runs on every focus, but acts only while the hint is showing, so typed text is never
        /// cleared.
        /// </summary>
        private void OnFocus(object sender, System.EventArgs e) {
            if (_hintEnabled && _textIsHint) {
                Text = "";
                ForeColor = SystemColors.WindowText;
                _textIsHint = false;
            }
        }

        /// <summary>
        /// Replaces the whole text with the hint whenever both flags are set, so any user text is
        /// overwritten when TextIsHint is set true again.
        /// </summary>
        private void UpdateHintText() {
            if (_hintEnabled && _textIsHint) {
                Text = _hintText;
                ForeColor = Color.Gray;
            }
            else {
                ForeColor = SystemColors.WindowText;
            }
        }

        #endregion
    }
}
