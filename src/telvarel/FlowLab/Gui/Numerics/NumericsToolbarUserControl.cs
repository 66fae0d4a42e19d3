/*
 * A narrow toolbar panel showing a "Statistics" heading, a separator and an image button that runs
 * the reset-statistics command when clicked. The constructor builds the child controls, fills in
 * localised texts and registers the control as a listener on the device settings. When a
 * Language_ID change is reported, the heading text and the button tooltip are reloaded from the
 * language resource manager. Hovering over the button swaps its image between the mouse and
 * default resources.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;
using telvarel.FlowLab.Settings;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui.Numerics
{
    public class NumericsToolbarUserControl : UserControl, SettingListenerIfc
    {
        private System.ComponentModel.IContainer components;
        private PictureBox buttonResetStatistics;
        private RadLabel labelGroupStatistics;
        private RadSeparator radSeparator3;

        private readonly CustomToolTip m_toolTip = new CustomToolTip();

        public NumericsToolbarUserControl()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it writes to the label and button that
            // method creates and replaces the designer placeholder text.
            UpdateStrings();
            // Registering here is what lets SettingChanged re-localise the texts later.
            DeviceSettings.GetInstance().AddSettingListener( this );
        }

        #region Methods - context menu, event handler
        public void SettingChanged( object sender, string setting )
        {
            // Any other setting name is ignored.
            if ( setting == "Language_ID" )
            {
                UpdateStrings();
            }
        }
        #endregion

        #region Methods - real action performing

        private void UpdateStrings()
        {
            var lrm = LanguageResourceManager.GetInstance();
            labelGroupStatistics.Text = lrm.GetString( "Statistics" );
            m_toolTip.SetToolTip( buttonResetStatistics, lrm.GetString( "ResetStatistics" ) );
        }
        #endregion

        #region Methods - GUI event handler ($ button)
        private void OnResetStatisticsClicked( object sender, EventArgs e )
        {
            // The reset is delegated to the command singleton; this control keeps no statistics
            // itself.
            CmdToolsResetStatistics.GetInstance().Execute();
        }

        private void OnResetStatisticsMouseEnter( object sender, EventArgs e )
        {
            buttonResetStatistics.Image = Resources.Button_Restart_mouse;
        }

        private void OnResetStatisticsMouseLeave( object sender, EventArgs e )
        {
            // Restores the same default image InitializeComponent assigns, so the button looks
            // idle again once hover ends.
            buttonResetStatistics.Image = Resources.Button_Restart_default;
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
            this.labelGroupStatistics = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.buttonResetStatistics = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonResetStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGroupStatistics
            // 
            this.labelGroupStatistics.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.labelGroupStatistics.Location = new System.Drawing.Point( 5, 4 );
            this.labelGroupStatistics.Name = "labelGroupStatistics";
            this.labelGroupStatistics.Size = new System.Drawing.Size( 67, 19 );
            this.labelGroupStatistics.TabIndex = 19;
            this.labelGroupStatistics.Text = "lblStatistics";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point( 3, 22 );
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.ShowShadow = false;
            this.radSeparator3.Size = new System.Drawing.Size( 102, 6 );
            this.radSeparator3.TabIndex = 18;
            this.radSeparator3.Text = "radSeparator3";
            // 
            // buttonResetStatistics
            // 
            this.buttonResetStatistics.Image = global::telvarel.FlowLab.Properties.Resources.Button_Restart_default;
            this.buttonResetStatistics.Location = new System.Drawing.Point( 5, 34 );
            this.buttonResetStatistics.Name = "buttonResetStatistics";
            this.buttonResetStatistics.Size = new System.Drawing.Size( 32, 32 );
            this.buttonResetStatistics.TabIndex = 20;
            this.buttonResetStatistics.TabStop = false;
            this.buttonResetStatistics.Click += new System.EventHandler( this.OnResetStatisticsClicked );
            this.buttonResetStatistics.MouseEnter += new System.EventHandler( this.OnResetStatisticsMouseEnter );
            this.buttonResetStatistics.MouseLeave += new System.EventHandler( this.OnResetStatisticsMouseLeave );
            // 
            // NumericsToolbarUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.buttonResetStatistics );
            this.Controls.Add( this.labelGroupStatistics );
            this.Controls.Add( this.radSeparator3 );
            this.Name = "NumericsToolbarUserControl";
            this.Size = new System.Drawing.Size( 108, 470 );
            ((System.ComponentModel.ISupportInitialize)(this.labelGroupStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonResetStatistics)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion
    }
}
