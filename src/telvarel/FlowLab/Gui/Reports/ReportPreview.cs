using System;
using System.Drawing;
using System.Windows.Forms;

using C1.C1PrintDocument;

using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Reports
{
    /// <summary>
    /// Modal preview of a report document: one page at a time, with page and zoom buttons, and
    /// printing on the default printer. Where a printer is installed the pages are shown by a
    /// PrintPreviewControl; where none is, by the document's own page images, because Mono's
    /// PrintPreviewControl then shows no page at all.
    /// </summary>
    public class ReportPreview : System.Windows.Forms.Form
    {
        /// <summary>
        /// Screen pixels per inch at a zoom of 100%.
        /// </summary>
        private const float SCREEN_DPI = 96;
        private const int PAGE_MARGIN = 10;

        private C1PrintDocument m_Document;
        private LanguageResourceManager m_ResourceManager;
        private int m_PageIndex;
        private float m_Zoom = 1;

        private System.Windows.Forms.ToolStrip m_TS_Toolbar;
        private System.Windows.Forms.ToolStripButton m_BT_Print;
        private System.Windows.Forms.ToolStripButton m_BT_Previous;
        private System.Windows.Forms.ToolStripLabel m_LB_Page;
        private System.Windows.Forms.ToolStripButton m_BT_Next;
        private System.Windows.Forms.ToolStripComboBox m_CB_Zoom;
        private System.Windows.Forms.ToolStripButton m_BT_Close;
        private System.Windows.Forms.PrintPreviewControl m_PP_Preview;
        private System.Windows.Forms.Panel m_PN_Page;
        private System.Windows.Forms.PictureBox m_PB_Page;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The document must be complete (EndDoc called), as the report documents are after their
        /// constructor.
        /// </summary>
        public ReportPreview(C1PrintDocument document)
        {
            InitializeComponent();
            // 100% is chosen before the document is set, so the first page is drawn only once, by
            // the Load handler.
            m_CB_Zoom.SelectedIndex = 2;
            m_Document = document;
            if (document.PrinterSettings.IsValid)
            {
                m_PP_Preview.Document = document;
            }
            m_PP_Preview.Visible = m_PP_Preview.Document != null;
            m_PN_Page.Visible = m_PP_Preview.Document == null;
            m_ResourceManager = LanguageResourceManager.GetInstance();

            Text = m_ResourceManager.GetString("Preview");
            m_BT_Print.Text = m_ResourceManager.GetString("Print");
            m_BT_Close.Text = m_ResourceManager.GetString("Close");
        }

        #region Pages

        /// <summary>
        /// Shows page m_PageIndex at the current zoom and updates the page buttons.
        /// </summary>
        private void ShowPage()
        {
            int pageCount = m_Document.PageCount;
            m_PageIndex = Math.Max(0, Math.Min(m_PageIndex, pageCount - 1));

            if (m_PP_Preview.Document != null)
            {
                // The control's zoom of 1 shows the page at about 96 pixels per inch.
                m_PP_Preview.Zoom = m_Zoom;
                m_PP_Preview.StartPage = m_PageIndex;
            }
            else
            {
                Image oldImage = m_PB_Page.Image;
                m_PB_Page.Image = m_Document.GetPageImage(m_PageIndex, SCREEN_DPI * m_Zoom);
                m_PB_Page.Size = m_PB_Page.Image.Size;
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
                PlacePage();
            }

            m_LB_Page.Text = m_ResourceManager.GetString("Page") + " " + (m_PageIndex + 1) + " "
                             + m_ResourceManager.GetString("Page_of") + " " + pageCount;
            m_BT_Previous.Enabled = m_PageIndex > 0;
            m_BT_Next.Enabled = m_PageIndex < pageCount - 1;
        }

        /// <summary>
        /// Centres the page in the panel while it is narrower than the panel.
        /// </summary>
        private void PlacePage()
        {
            m_PN_Page.AutoScrollPosition = new Point(0, 0);
            int left = Math.Max(PAGE_MARGIN, (m_PN_Page.ClientSize.Width - m_PB_Page.Width) / 2);
            m_PB_Page.Location = new Point(left, PAGE_MARGIN);
            m_PN_Page.AutoScrollMinSize = new Size(m_PB_Page.Width + 2 * PAGE_MARGIN, m_PB_Page.Height + 2 * PAGE_MARGIN);
        }

        #endregion

        #region Event Handlers

        private void ReportPreview_Load(object sender, System.EventArgs e)
        {
            ShowPage();
        }

        private void m_PN_Page_Resize(object sender, System.EventArgs e)
        {
            PlacePage();
        }

        /// <summary>
        /// Prints on the default printer, as the report print commands do. Printing lays the
        /// document out again on the printer's paper, so the page shown is drawn again.
        /// </summary>
        private void m_BT_Print_Click(object sender, System.EventArgs e)
        {
            m_Document.Print(true);
            ShowPage();
        }

        private void m_BT_Previous_Click(object sender, System.EventArgs e)
        {
            m_PageIndex--;
            ShowPage();
        }

        private void m_BT_Next_Click(object sender, System.EventArgs e)
        {
            m_PageIndex++;
            ShowPage();
        }

        /// <summary>
        /// The zoom items read "50%" to "200%".
        /// </summary>
        private void m_CB_Zoom_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_Zoom = float.Parse(m_CB_Zoom.Text.TrimEnd('%')) / 100;
            if (m_Document != null)
            {
                ShowPage();
            }
        }

        private void m_BT_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_PB_Page.Image != null)
                {
                    m_PB_Page.Image.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_TS_Toolbar = new System.Windows.Forms.ToolStrip();
            this.m_BT_Print = new System.Windows.Forms.ToolStripButton();
            this.m_BT_Previous = new System.Windows.Forms.ToolStripButton();
            this.m_LB_Page = new System.Windows.Forms.ToolStripLabel();
            this.m_BT_Next = new System.Windows.Forms.ToolStripButton();
            this.m_CB_Zoom = new System.Windows.Forms.ToolStripComboBox();
            this.m_BT_Close = new System.Windows.Forms.ToolStripButton();
            this.m_PP_Preview = new System.Windows.Forms.PrintPreviewControl();
            this.m_PN_Page = new System.Windows.Forms.Panel();
            this.m_PB_Page = new System.Windows.Forms.PictureBox();
            this.m_TS_Toolbar.SuspendLayout();
            this.m_PN_Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PB_Page)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TS_Toolbar
            // 
            this.m_TS_Toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.m_TS_Toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.m_BT_Print,
                new System.Windows.Forms.ToolStripSeparator(),
                this.m_BT_Previous,
                this.m_LB_Page,
                this.m_BT_Next,
                new System.Windows.Forms.ToolStripSeparator(),
                this.m_CB_Zoom,
                this.m_BT_Close});
            this.m_TS_Toolbar.Location = new System.Drawing.Point(0, 0);
            this.m_TS_Toolbar.Name = "m_TS_Toolbar";
            this.m_TS_Toolbar.TabIndex = 0;
            // 
            // m_BT_Print
            // 
            this.m_BT_Print.Name = "m_BT_Print";
            this.m_BT_Print.Click += new System.EventHandler(this.m_BT_Print_Click);
            // 
            // m_BT_Previous
            // 
            this.m_BT_Previous.Name = "m_BT_Previous";
            this.m_BT_Previous.Text = "<";
            this.m_BT_Previous.Click += new System.EventHandler(this.m_BT_Previous_Click);
            // 
            // m_LB_Page
            // 
            this.m_LB_Page.Name = "m_LB_Page";
            // 
            // m_BT_Next
            // 
            this.m_BT_Next.Name = "m_BT_Next";
            this.m_BT_Next.Text = ">";
            this.m_BT_Next.Click += new System.EventHandler(this.m_BT_Next_Click);
            // 
            // m_CB_Zoom
            // 
            this.m_CB_Zoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CB_Zoom.Items.AddRange(new object[] { "50%", "75%", "100%", "150%", "200%" });
            this.m_CB_Zoom.Name = "m_CB_Zoom";
            this.m_CB_Zoom.SelectedIndexChanged += new System.EventHandler(this.m_CB_Zoom_SelectedIndexChanged);
            // 
            // m_BT_Close
            // 
            this.m_BT_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.m_BT_Close.Name = "m_BT_Close";
            this.m_BT_Close.Click += new System.EventHandler(this.m_BT_Close_Click);
            // 
            // m_PP_Preview
            // 
            this.m_PP_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PP_Preview.Name = "m_PP_Preview";
            this.m_PP_Preview.TabIndex = 2;
            // 
            // m_PN_Page
            // 
            this.m_PN_Page.AutoScroll = true;
            this.m_PN_Page.BackColor = System.Drawing.Color.DarkGray;
            this.m_PN_Page.Controls.Add(this.m_PB_Page);
            this.m_PN_Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PN_Page.Name = "m_PN_Page";
            this.m_PN_Page.TabIndex = 1;
            this.m_PN_Page.Resize += new System.EventHandler(this.m_PN_Page_Resize);
            // 
            // m_PB_Page
            // 
            this.m_PB_Page.BackColor = System.Drawing.Color.White;
            this.m_PB_Page.Name = "m_PB_Page";
            this.m_PB_Page.TabStop = false;
            // 
            // ReportPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 800);
            this.Controls.Add(this.m_PP_Preview);
            this.Controls.Add(this.m_PN_Page);
            this.Controls.Add(this.m_TS_Toolbar);
            this.MinimizeBox = false;
            this.Name = "ReportPreview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ReportPreview_Load);
            this.m_TS_Toolbar.ResumeLayout(false);
            this.m_TS_Toolbar.PerformLayout();
            this.m_PN_Page.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_PB_Page)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
