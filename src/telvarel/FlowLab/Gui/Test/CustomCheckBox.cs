/*
 * Draws a checkbox whose square scales with the control's height, painted over the standard
 * rendering. Automatic sizing stays off, so the height set by layout decides the size of that
 * square.
 */
using System.Drawing;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test {
    class CustomCheckBox : CheckBox {
        #region Classmembers
        /// <summary>
        /// The setter ignores the value and always passes false, so the control keeps the size it
        /// was given and OnPaint can derive the square from it.
        /// </summary>
        public override bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = false; } }
        #endregion

        #region Constructor

        public CustomCheckBox() {
            TextAlign = ContentAlignment.MiddleRight;
        }

        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            var tmpSize = ClientSize;

            #region Calculate our new checkbox size

            // The square is the client height minus 2, centred vertically and shifted one pixel
            // left; for example a height of 20 gives an 18-pixel square at y = 10 - 9 = 1.
            var tmpSize2 = tmpSize.Height - 2;
            var tmpRect = new Rectangle(new Point(-1, Height / 2 - tmpSize2 / 2), new Size(tmpSize2, tmpSize2));

            #endregion

            #region CheckBox Style

            // Flat style adds the Flat flag so the drawn square matches the control's flat look.
            if (FlatStyle == FlatStyle.Flat)
            {
                ControlPaint.DrawCheckBox(e.Graphics, tmpRect, (Checked) ? ButtonState.Flat | ButtonState.Checked : ButtonState.Flat);
            }
            else
            {
                ControlPaint.DrawCheckBox(e.Graphics, tmpRect, (Checked) ? ButtonState.Checked : ButtonState.Normal);
            }

            #endregion
        }

        #endregion
    }
}
