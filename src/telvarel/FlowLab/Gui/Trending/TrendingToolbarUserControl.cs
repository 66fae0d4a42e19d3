/*
 * Toolbar strip of the trending view: a translated "Trending" label, a separator and a picture box
 * that acts as the button for loading a trend. The button's image follows the Executable property
 * of the CmdTrendLoad singleton through its PropertyChanged event. Clicks and hover images act
 * only while the command is executable. The control listens to the device settings and re-reads
 * its texts when Language_ID changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;
using telvarel.FlowLab.Settings;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Trending
{
    /// <summary>
    /// Toolbar of the trending view. It offers loading a recorded trend into the chart; the button
    /// follows the load command, which is not executable while a recording runs.
    /// </summary>
    public class TrendingToolbarUserControl : UserControl, SettingListenerIfc
    {
        private System.ComponentModel.IContainer components;
        private PictureBox buttonLoadTrend;
        private RadLabel labelGroupTrending;
        private RadSeparator radSeparator1;

        private readonly CustomToolTip m_toolTip = new CustomToolTip();

        public TrendingToolbarUserControl()
        {
            // Must run first: the image assignment and UpdateStrings below use buttonLoadTrend and
            // labelGroupTrending, which this creates.
            InitializeComponent();

            CmdTrendLoad.GetInstance().PropertyChanged += OnTrendLoadPropertyChanged;
            // The designer always sets the default image; this corrects it when the command is
            // already not executable, because PropertyChanged only reports later changes.
            buttonLoadTrend.Image = CmdTrendLoad.GetInstance().Executable ? Resources.Button_ImportChart_default : Resources.Button_ImportChart_disabled;

            UpdateStrings();
            DeviceSettings.GetInstance().AddSettingListener( this );
        }

        #region Methods - context menu, event handler
        public void SettingChanged( object sender, string setting )
        {
            // Only the language affects this control's texts; every other setting is ignored.
            if ( setting == "Language_ID" )
            {
                UpdateStrings();
            }
        }

        /// <summary>
        /// Shows the disabled image while the load command is not executable.
        /// </summary>
        private void OnTrendLoadPropertyChanged( object sender, PropertyChangedEventArgs propertyChangedEventArgs )
        {
            if ( propertyChangedEventArgs.PropertyName == "Executable" )
            {
                buttonLoadTrend.Image = CmdTrendLoad.GetInstance().Executable ? Resources.Button_ImportChart_default : Resources.Button_ImportChart_disabled;
            }
        }
        #endregion

        #region Methods - real action performing

        private void UpdateStrings()
        {
            var lrm = LanguageResourceManager.GetInstance();
            labelGroupTrending.Text = lrm.GetString( "Trending" );
            // The tooltip is the translated word followed by three dots, e.g. "Load...".
            m_toolTip.SetToolTip( buttonLoadTrend, lrm.GetString( "Load" ) + "..." );
        }
        #endregion

        #region Methods - GUI event handler ($ button)
        private void OnLoadTrendClicked( object sender, EventArgs e )
        {
            // The picture box itself is never disabled, so clicks still arrive while the disabled
            // image shows; this check makes them do nothing.
            if ( CmdTrendLoad.GetInstance().Executable )
            {
                CmdTrendLoad.GetInstance().Execute();
            }
        }

        private void OnLoadTrendMouseEnter( object sender, EventArgs e )
        {
            // Without this check, hovering would replace the disabled image with the hover image.
            if ( CmdTrendLoad.GetInstance().Executable )
            {
                buttonLoadTrend.Image = Resources.Button_ImportChart_mouse;
            }
        }

        private void OnLoadTrendMouseLeave( object sender, EventArgs e )
        {
            // Restores the default image only when enabled, so leaving a disabled button keeps it
            // looking disabled.
            if ( CmdTrendLoad.GetInstance().Executable )
            {
                buttonLoadTrend.Image = Resources.Button_ImportChart_default;
            }
        }
        #endregion

        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.

        private void InitializeComponent()
        {
            this.labelGroupTrending = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.buttonLoadTrend = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupTrending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonLoadTrend)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGroupTrending
            // 
            this.labelGroupTrending.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.labelGroupTrending.Location = new System.Drawing.Point( 5, 4 );
            this.labelGroupTrending.Name = "labelGroupTrending";
            this.labelGroupTrending.Size = new System.Drawing.Size( 67, 19 );
            this.labelGroupTrending.TabIndex = 19;
            this.labelGroupTrending.Text = "lblTrending";
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point( 3, 22 );
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.ShowShadow = false;
            this.radSeparator1.Size = new System.Drawing.Size( 102, 6 );
            this.radSeparator1.TabIndex = 18;
            this.radSeparator1.Text = "radSeparator1";
            // 
            // buttonLoadTrend
            // 
            this.buttonLoadTrend.Image = global::telvarel.FlowLab.Properties.Resources.Button_ImportChart_default;
            this.buttonLoadTrend.Location = new System.Drawing.Point( 5, 34 );
            this.buttonLoadTrend.Name = "buttonLoadTrend";
            this.buttonLoadTrend.Size = new System.Drawing.Size( 32, 32 );
            this.buttonLoadTrend.TabIndex = 20;
            this.buttonLoadTrend.TabStop = false;
            this.buttonLoadTrend.Click += new System.EventHandler( this.OnLoadTrendClicked );
            this.buttonLoadTrend.MouseEnter += new System.EventHandler( this.OnLoadTrendMouseEnter );
            this.buttonLoadTrend.MouseLeave += new System.EventHandler( this.OnLoadTrendMouseLeave );
            // 
            // TrendingToolbarUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.buttonLoadTrend );
            this.Controls.Add( this.labelGroupTrending );
            this.Controls.Add( this.radSeparator1 );
            this.Name = "TrendingToolbarUserControl";
            this.Size = new System.Drawing.Size( 108, 470 );
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupTrending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonLoadTrend)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion
    }
}
