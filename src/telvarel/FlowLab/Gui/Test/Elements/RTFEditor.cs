/*
 * Wraps a RichTextBox under a tool strip whose buttons change the font style, bullets and
 * alignment of the current selection. When the selection moves, the button check states are
 * updated from it. The default font, colors and word wrap are passed through to the box, and the
 * default font is rebuilt from family and size together. ShowDisplayMode turns the editor into a
 * read-only view that sizes itself to its text. From then on, layout events recompute the height
 * and report each change to the owner's handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// Rich text of a test step with a tool strip for bold, italic, underline, bullet list and
    /// justification of the selection. In display mode the tool strip is hidden, the text is read
    /// only and the editor takes the height of its content.
    /// </summary>
    public class RTFEditor : UserControl
    {
        #region attributes

        /// <summary>
        /// Space below the last line in display mode, so it is not cut.
        /// </summary>
        private const int DISPLAY_MARGIN = 5;

        private ToolStrip toolStrip;
        private ToolStripButton boldButton;
        private ToolStripButton italicButton;
        private ToolStripButton underlineButton;
        private ToolStripButton bulletButton;
        private ToolStripButton justifyLeftButton;
        private ToolStripButton justifyCenterButton;
        private ToolStripButton justifyRightButton;
        private RichTextBox richTextBox;

        /// <summary>
        /// Family and size are kept here because a Font is built from both, and each setter needs
        /// the other value.
        /// </summary>
        private string m_defaultFontFamily = "Microsoft Sans Serif";
        private float m_defaultFontSize = 11;
        private EventHandler m_heightChanged;

        #endregion

        #region constructor

        public RTFEditor()
        {
            InitializeComponent();

            LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
            boldButton.ToolTipText = resourceManager.GetString("Bold");
            italicButton.ToolTipText = resourceManager.GetString("Italic");
            underlineButton.ToolTipText = resourceManager.GetString("Underline");
            bulletButton.ToolTipText = resourceManager.GetString("Bullet list");
            justifyLeftButton.ToolTipText = resourceManager.GetString("Align left");
            justifyCenterButton.ToolTipText = resourceManager.GetString("Align center");
            justifyRightButton.ToolTipText = resourceManager.GetString("Align right");
        }

        #endregion

        #region properties

        public RichTextBox RichTextBox
        {
            get { return richTextBox; }
        }

        /// <summary>
        /// Rtf carries the formatting. DocumentText gives and takes plain text only, so setting it
        /// replaces formatted content with unformatted text.
        /// </summary>
        public string DocumentRtf
        {
            get { return richTextBox.Rtf; }
            set { richTextBox.Rtf = value; }
        }

        public string DocumentText
        {
            get { return richTextBox.Text; }
            set { richTextBox.Text = value; }
        }

        public bool ReadOnly
        {
            get { return richTextBox.ReadOnly; }
            set { richTextBox.ReadOnly = value; }
        }

        public bool ToolStripVisible
        {
            get { return toolStrip.Visible; }
            set { toolStrip.Visible = value; }
        }

        public string DefaultFontFamily
        {
            get { return m_defaultFontFamily; }
            set
            {
                m_defaultFontFamily = value;
                // Each set builds a new Font from both fields, so setting family and size one
                // after the other gives the combined font.
                richTextBox.Font = new Font(m_defaultFontFamily, m_defaultFontSize);
            }
        }

        public float DefaultFontSize
        {
            get { return m_defaultFontSize; }
            set
            {
                m_defaultFontSize = value;
                richTextBox.Font = new Font(m_defaultFontFamily, m_defaultFontSize);
            }
        }

        public Color DefaultFontColor
        {
            get { return richTextBox.ForeColor; }
            set { richTextBox.ForeColor = value; }
        }

        public Color DefaultBackgroundColor
        {
            get { return richTextBox.BackColor; }
            set { richTextBox.BackColor = value; }
        }

        public bool DefaultWordWrap
        {
            get { return richTextBox.WordWrap; }
            set { richTextBox.WordWrap = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Shows the text only: no tool strip, no border or scroll bars, read only. From now on the
        /// editor's height follows its content, and heightChanged is raised after each change.
        /// </summary>
        public void ShowDisplayMode(EventHandler heightChanged)
        {
            // Stored before the handlers are attached, so the first height change already reaches
            // the owner.
            m_heightChanged = heightChanged;
            toolStrip.Visible = false;
            richTextBox.ReadOnly = true;
            richTextBox.BorderStyle = BorderStyle.None;
            richTextBox.ScrollBars = RichTextBoxScrollBars.None;
            richTextBox.WordWrap = true;
            // Before the handle exists there is no layout to measure and updateDisplayHeight
            // returns early. HandleCreated catches that first moment, TextChanged catches new
            // content and Resize catches a new width that rewraps the lines.
            richTextBox.HandleCreated += richTextBox_LayoutChanged;
            richTextBox.TextChanged += richTextBox_LayoutChanged;
            richTextBox.Resize += richTextBox_LayoutChanged;
            // Measures at once in case the handle already exists.
            updateDisplayHeight();
        }

        #endregion

        #region private helper

        private void richTextBox_LayoutChanged(object sender, EventArgs e)
        {
            updateDisplayHeight();
        }

        /// <summary>
        /// The height of the laid out text: the top of the last line plus one line. The text is
        /// laid out only once the box has its handle.
        /// </summary>
        private void updateDisplayHeight()
        {
            if (!richTextBox.IsHandleCreated)
            {
                return;
            }

            // Math.Max keeps the index at 0 for empty text. The returned Y is the top of the line
            // that holds the last character, in the box's own coordinates.
            Point lastCharacter = richTextBox.GetPositionFromCharIndex(Math.Max(0, richTextBox.TextLength - 1));
            // For example, a last line starting at Y 40 with a font height of 17 gives 40 + 17 + 5
            // = 62.
            int height = lastCharacter.Y + richTextBox.Font.Height + DISPLAY_MARGIN;
            // Setting Height resizes the filled box and raises Resize, which calls back here. The
            // width and layout are unchanged, so the height now matches, and this check ends the
            // loop without raising the event again.
            if (height != Height)
            {
                Height = height;
                if (m_heightChanged != null)
                {
                    m_heightChanged(this, EventArgs.Empty);
                }
            }
        }

        private Font selectionFont()
        {
            // SelectionFont is null when the selection spans several fonts, so the box's own Font
            // is used instead.
            return richTextBox.SelectionFont != null ? richTextBox.SelectionFont : richTextBox.Font;
        }

        private void toggleStyle(FontStyle style)
        {
            Font font = selectionFont();
            // XOR flips only the requested bit: Bold|Italic ^ Bold gives Italic, and Italic ^ Bold
            // gives Bold|Italic. For a mixed selection, the whole selection gets the box's Font
            // with that style flipped.
            richTextBox.SelectionFont = new Font(font, font.Style ^ style);
            // Focus goes back to the text so typing continues at the selection after a tool strip
            // click.
            richTextBox.Focus();
        }

        private void boldButton_Click(object sender, EventArgs e)
        {
            toggleStyle(FontStyle.Bold);
        }

        private void italicButton_Click(object sender, EventArgs e)
        {
            toggleStyle(FontStyle.Italic);
        }

        private void underlineButton_Click(object sender, EventArgs e)
        {
            toggleStyle(FontStyle.Underline);
        }

        private void bulletButton_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionBullet = !richTextBox.SelectionBullet;
            richTextBox.Focus();
        }

        private void justifyLeftButton_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.Focus();
        }

        private void justifyCenterButton_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox.Focus();
        }

        private void justifyRightButton_Click(object sender, EventArgs e)
        {
            richTextBox.SelectionAlignment = HorizontalAlignment.Right;
            richTextBox.Focus();
        }

        /// <summary>
        /// The tool strip shows the state of the selection.
        /// </summary>
        private void richTextBox_SelectionChanged(object sender, EventArgs e)
        {
            // Only one of the three alignment buttons can end up checked, since each compares
            // against a different value.
            Font font = selectionFont();
            boldButton.Checked = font.Bold;
            italicButton.Checked = font.Italic;
            underlineButton.Checked = font.Underline;
            bulletButton.Checked = richTextBox.SelectionBullet;
            justifyLeftButton.Checked = richTextBox.SelectionAlignment == HorizontalAlignment.Left;
            justifyCenterButton.Checked = richTextBox.SelectionAlignment == HorizontalAlignment.Center;
            justifyRightButton.Checked = richTextBox.SelectionAlignment == HorizontalAlignment.Right;
        }

        /// <summary>
        /// The click handler is wired here, so each button is fully set up where
        /// InitializeComponent creates it.
        /// </summary>
        private static ToolStripButton createButton(string name, Image image, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton();
            button.DisplayStyle = ToolStripItemDisplayStyle.Image;
            button.Image = image;
            button.Name = name;
            button.Click += click;
            return button;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The box is added before the tool strip. Docking handles the later-added strip first, so
        /// the strip takes the top and the Fill box takes the rest, or the whole area once the
        /// strip is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.boldButton = createButton("boldButton", Resources.bold, boldButton_Click);
            this.italicButton = createButton("italicButton", Resources.italic, italicButton_Click);
            this.underlineButton = createButton("underlineButton", Resources.underline, underlineButton_Click);
            this.bulletButton = createButton("bulletButton", Resources.bullist, bulletButton_Click);
            this.justifyLeftButton = createButton("justifyLeftButton", Resources.justifyleft, justifyLeftButton_Click);
            this.justifyCenterButton = createButton("justifyCenterButton", Resources.justifycenter, justifyCenterButton_Click);
            this.justifyRightButton = createButton("justifyRightButton", Resources.justifyright, justifyRightButton_Click);
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.boldButton,
                this.italicButton,
                this.underlineButton,
                new System.Windows.Forms.ToolStripSeparator(),
                this.bulletButton,
                new System.Windows.Forms.ToolStripSeparator(),
                this.justifyLeftButton,
                this.justifyCenterButton,
                this.justifyRightButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(700, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // richTextBox
            // 
            this.richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.richTextBox.Location = new System.Drawing.Point(0, 25);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(700, 94);
            this.richTextBox.TabIndex = 1;
            this.richTextBox.Text = "";
            this.richTextBox.SelectionChanged += new System.EventHandler(this.richTextBox_SelectionChanged);
            // 
            // RTFEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.toolStrip);
            this.Name = "RTFEditor";
            this.Size = new System.Drawing.Size(700, 119);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
