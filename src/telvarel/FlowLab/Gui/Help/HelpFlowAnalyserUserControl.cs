/*
 * Shows a flow analyser help page: a picture surrounded by boxed caption and range labels, one box
 * per measured quantity, filled from the measurement and unit catalogues. The constructor builds
 * the controls, fills the labels, then subscribes to the "DeviceSettings" settings and to the
 * device proxy's agent-changed event, and Dispose removes both subscriptions. A "Language_ID"
 * change refills every label, and switching to a flow analyser agent shows the panel and picks one
 * of two pictures. Label text and picture choice read the same vacuum and low-pressure feature
 * flags, so the two stay consistent.
 */
using System;
using System.Windows.Forms;

using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Help
{
    /// <summary>
    /// Implements the settings listener interface so the named settings can call SettingChanged on
    /// this control.
    /// </summary>
    public class HelpFlowAnalyserUserControl : System.Windows.Forms.UserControl, SettingListenerIfc
    {
        System.ComponentModel.IContainer components;
		System.Windows.Forms.Panel panelFlowAnalyserHelp;
		System.Windows.Forms.Panel pnlPressureHigh;
		System.Windows.Forms.TableLayoutPanel tlpPressureHigh;
		System.Windows.Forms.Label lblPressureHighRange;
		System.Windows.Forms.Label lblPressureHigh;
		System.Windows.Forms.Panel pnlPressureDifference;
		System.Windows.Forms.TableLayoutPanel tlppnlPressureDifference;
		System.Windows.Forms.Label lblPressureDifferenceRange;
		System.Windows.Forms.Label lblPressureDifference;
		/// <summary>
		/// Shared box for either vacuum or low pressure; it is shown only when one of those
		/// features is available.
		/// </summary>
		System.Windows.Forms.Panel pnlPressureLowVac;
		System.Windows.Forms.TableLayoutPanel tlpPressureLowVac;
		System.Windows.Forms.Label lblPressureLowVacRange;
		System.Windows.Forms.Label lblPressureLowVac;
		System.Windows.Forms.Panel pnlPressureAtmospheric;
		System.Windows.Forms.TableLayoutPanel tlpPressureAtmospheric;
		System.Windows.Forms.Label lblPressureAtmosphericRange;
		System.Windows.Forms.Label lblPressureAtmospheric;
		
		System.Windows.Forms.Panel pnlFlowHigh;
		System.Windows.Forms.TableLayoutPanel tlpFlowHigh;
		System.Windows.Forms.Label lblFlowHighRange;
		System.Windows.Forms.Label lblFlowHigh;
		System.Windows.Forms.Label lblPressure;
		System.Windows.Forms.Label lblPressureRange;
		System.Windows.Forms.Label lblOxygen;
		System.Windows.Forms.Label lblOxygenRange;
		System.Windows.Forms.Label lblTemperature;
		System.Windows.Forms.Label lblTemperatureRange;
		System.Windows.Forms.Label lblHumidity;
		System.Windows.Forms.Label lblHumidityRange;
		
		System.Windows.Forms.Panel pnlFlowLow;
		System.Windows.Forms.TableLayoutPanel tlpFlowLow;
		System.Windows.Forms.Label lblFlowLowRange;
		System.Windows.Forms.Label lblFlowLow;
		
		/// <summary>
		/// Both pictures sit at the same location and size; UpdateFlowAnalyserImages keeps exactly
		/// one of them visible.
		/// </summary>
		System.Windows.Forms.PictureBox picHelpPLowPVacuum;
		System.Windows.Forms.PictureBox picHelp;
		
		/**
		 * Constructor
		 */ 
		public HelpFlowAnalyserUserControl()
        {
			// -----------------------------------------------------------------
            // Required for Windows Form Designer support
            // -----------------------------------------------------------------
            InitializeComponent();
            // Must run after InitializeComponent, because it writes into labels that are created
            // there.
            UpdateStrings();


            //---------------------------------------------------------
            // Get device settings config and listen for changes
            //---------------------------------------------------------
            SettingsIfc deviceSettings = SettingsFactory.GetNamedSettings ("DeviceSettings");
            // Paired with RemoveSettingListener in Dispose, which looks up the settings by the
            // same name.
            deviceSettings.AddSettingListener(this);
			
			// Set callback instance that will be called
            // when device agent has changed.
            DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(OnDeviceAgentChanged);
        }
		
		public void SettingChanged(object sender, string setting)
        {
			// Other settings from "DeviceSettings" are ignored; only a language change needs new
			// label text.
			if (setting == "Language_ID")
            {
				UpdateStrings();
            }
        }
		
		/// <summary>
        /// Method (Call back) will be called each time when the device
        /// agent (depends on device connected to USB) is changed.
        /// </summary>
        /// <param name="sender">this</param>
        /// <param name="oldAgent"></param>
        /// <param name="newAgent"></param>
		private void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
	        // Agents of other device types leave the panel and the picture visibility unchanged.
	        if (newAgent.DeviceType == DeviceType.FlowAnalyser)
			{	
		        UpdateFlowAnalyserImages();
			}
	    }
		
		void UpdateStrings()
        {
			LanguageResourceManager lrm = LanguageResourceManager.GetInstance();
			
            // Mirrors the control's layout when the current language reads right to left.
            this.RightToLeft = lrm.RightToLeft;
            this.Text = lrm.GetString("Help");
			
			setMeasValLabels(MeasurementValueId.FLOW_LOW, lblFlowLow, lblFlowLowRange);
			setMeasValLabels(MeasurementValueId.FLOW_HIGH, lblFlowHigh, lblFlowHighRange);
			setMeasValLabels(MeasurementValueId.PRESSURE_HIGHFLOW, lblPressure, lblPressureRange);
			setMeasValLabels(MeasurementValueId.OXYGEN, lblOxygen, lblOxygenRange);
			setMeasValLabels(MeasurementValueId.TEMPERATURE, lblTemperature, lblTemperatureRange);
			setMeasValLabels(MeasurementValueId.HUMIDITY, lblHumidity, lblHumidityRange);
			
			setMeasValLabels(MeasurementValueId.PRESSURE_AMBIENT, lblPressureAtmospheric, lblPressureAtmosphericRange);
			// Vacuum takes priority, so if both flags are set the shared labels show
			// PRESSURE_VACUUM. If neither is set the labels are blanked, matching the hidden box.
			if(SoftwareFeatureAvailability.GetInstance().PressureVacuumAvailable)
            {
				setMeasValLabels(MeasurementValueId.PRESSURE_VACUUM, lblPressureLowVac, lblPressureLowVacRange);
            }
			else if(SoftwareFeatureAvailability.GetInstance().PressureLowAvailable)
			{
				setMeasValLabels(MeasurementValueId.PRESSURE_LOW, lblPressureLowVac, lblPressureLowVacRange);
			}
			else
			{
				lblPressureLowVac.Text = string.Empty;
				lblPressureLowVacRange.Text = string.Empty;
			}
			setMeasValLabels(MeasurementValueId.PRESSURE_DIFF, lblPressureDifference, lblPressureDifferenceRange);
			setMeasValLabels(MeasurementValueId.HIGHPRESSURE, lblPressureHigh, lblPressureHighRange);
        }

        /// <summary>
        /// Sets the caption from the measurement value, then converts MinRange and MaxRange from
        /// the raw unit into the default unit and writes "min ... max unit". For example, converted
        /// limits 0 and 299.6 give "0 ... 300" followed by the unit string.
        /// </summary>
        private void setMeasValLabels(MeasurementValueId tMeasVal, System.Windows.Forms.Label captionLabel, System.Windows.Forms.Label rangeLabel)
        {
        	MeasurementValueCollection mv_list = MeasurementValueCollection.GetInstance();
            UnitCollection unit_list = UnitCollection.getInstance();
            MeasurementValue value = mv_list.GetMeasVal(tMeasVal);
			captionLabel.Text = value.Caption;
			Unit selUnit = unit_list.GetDefaultUnit(tMeasVal);
            // The "0" custom format rounds to whole numbers, so a converted value of 12.4 shows as
            // "12".
            String decimalPlaces = "0";			
			
			rangeLabel.Text = string.Format
			(
				"{0} ... {1} {2}",
				unit_list.ConvertUnit(value.RawUnit, selUnit, value.MinRange).ToString(decimalPlaces),
				unit_list.ConvertUnit(value.RawUnit, selUnit, value.MaxRange).ToString(decimalPlaces),
				unit_list.GetUnitString(selUnit)
			);
		}
		
		private void UpdateFlowAnalyserImages()
		{
			panelFlowAnalyserHelp.Visible = true;
			
			// True only when neither flag is set. In that case the plain picture is shown and the
			// low/vacuum box is hidden; otherwise the other picture and the box are shown.
			bool noPhIpVacAvailable = ! SoftwareFeatureAvailability.GetInstance().PressureVacuumAvailable
				&& ! SoftwareFeatureAvailability.GetInstance().PressureLowAvailable;
			
			if(noPhIpVacAvailable)
			{
				picHelp.Visible = true;
				picHelpPLowPVacuum.Visible = false;
				pnlPressureLowVac.Visible = false;
			}
			else
			{
				picHelp.Visible = false;
				picHelpPLowPVacuum.Visible = true;
				pnlPressureLowVac.Visible = true;
			}
		}
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // On the finalizer path (disposing false) only the base class runs. Unsubscribing and
            // disposing components touch other managed objects, so they are done only on explicit
            // disposal.
            if( disposing )
            {
                SettingsFactory.GetNamedSettings ("DeviceSettings").RemoveSettingListener(this);
                // A new delegate instance still removes the handler, because delegate equality
                // compares target and method, so it matches the one added in the constructor.
                DeviceProxy.GetInstance().DeviceAgentChanged -= new DeviceAgentChangedHandler(OnDeviceAgentChanged);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpFlowAnalyserUserControl));
			this.panelFlowAnalyserHelp = new System.Windows.Forms.Panel();
			this.pnlPressureHigh = new System.Windows.Forms.Panel();
			this.tlpPressureHigh = new System.Windows.Forms.TableLayoutPanel();
			this.lblPressureHighRange = new System.Windows.Forms.Label();
			this.lblPressureHigh = new System.Windows.Forms.Label();
			this.pnlPressureDifference = new System.Windows.Forms.Panel();
			this.tlppnlPressureDifference = new System.Windows.Forms.TableLayoutPanel();
			this.lblPressureDifferenceRange = new System.Windows.Forms.Label();
			this.lblPressureDifference = new System.Windows.Forms.Label();
			this.pnlPressureLowVac = new System.Windows.Forms.Panel();
			this.tlpPressureLowVac = new System.Windows.Forms.TableLayoutPanel();
			this.lblPressureLowVacRange = new System.Windows.Forms.Label();
			this.lblPressureLowVac = new System.Windows.Forms.Label();
			this.pnlPressureAtmospheric = new System.Windows.Forms.Panel();
			this.tlpPressureAtmospheric = new System.Windows.Forms.TableLayoutPanel();
			this.lblPressureAtmosphericRange = new System.Windows.Forms.Label();
			this.lblPressureAtmospheric = new System.Windows.Forms.Label();
			this.pnlFlowHigh = new System.Windows.Forms.Panel();
			this.tlpFlowHigh = new System.Windows.Forms.TableLayoutPanel();
			this.lblFlowHighRange = new System.Windows.Forms.Label();
			this.lblFlowHigh = new System.Windows.Forms.Label();
			this.lblPressure = new System.Windows.Forms.Label();
			this.lblPressureRange = new System.Windows.Forms.Label();
			this.lblOxygen = new System.Windows.Forms.Label();
			this.lblOxygenRange = new System.Windows.Forms.Label();
			this.lblTemperature = new System.Windows.Forms.Label();
			this.lblTemperatureRange = new System.Windows.Forms.Label();
			this.lblHumidity = new System.Windows.Forms.Label();
			this.lblHumidityRange = new System.Windows.Forms.Label();
			this.pnlFlowLow = new System.Windows.Forms.Panel();
			this.tlpFlowLow = new System.Windows.Forms.TableLayoutPanel();
			this.lblFlowLowRange = new System.Windows.Forms.Label();
			this.lblFlowLow = new System.Windows.Forms.Label();
			this.picHelpPLowPVacuum = new System.Windows.Forms.PictureBox();
			this.picHelp = new System.Windows.Forms.PictureBox();


			// -----------------------------------------------------------------
			// panel: Suspend layout
			// -----------------------------------------------------------------
			this.panelFlowAnalyserHelp.SuspendLayout();
			this.pnlPressureHigh.SuspendLayout();
			this.tlpPressureHigh.SuspendLayout();
			this.pnlPressureDifference.SuspendLayout();
			this.tlppnlPressureDifference.SuspendLayout();
			this.pnlPressureLowVac.SuspendLayout();
			this.tlpPressureLowVac.SuspendLayout();
			this.pnlPressureAtmospheric.SuspendLayout();
			this.tlpPressureAtmospheric.SuspendLayout();
			this.pnlFlowHigh.SuspendLayout();
			this.tlpFlowHigh.SuspendLayout();
			this.pnlFlowLow.SuspendLayout();
			this.tlpFlowLow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelpPLowPVacuum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
			this.SuspendLayout();
			
			
			// -----------------------------------------------------------------
			// panelFlowAnalyserHelp
			// -----------------------------------------------------------------
			this.panelFlowAnalyserHelp.Controls.Add(this.pnlPressureHigh);
			this.panelFlowAnalyserHelp.Controls.Add(this.pnlPressureDifference);
			this.panelFlowAnalyserHelp.Controls.Add(this.pnlPressureLowVac);
			this.panelFlowAnalyserHelp.Controls.Add(this.pnlPressureAtmospheric);
			this.panelFlowAnalyserHelp.Controls.Add(this.pnlFlowHigh);
			this.panelFlowAnalyserHelp.Controls.Add(this.pnlFlowLow);
			this.panelFlowAnalyserHelp.Controls.Add(this.picHelpPLowPVacuum);
			this.panelFlowAnalyserHelp.Controls.Add(this.picHelp);
			this.panelFlowAnalyserHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFlowAnalyserHelp.Location = new System.Drawing.Point(0, 0);
			this.panelFlowAnalyserHelp.Name = "panelFlowAnalyserHelp";
			this.panelFlowAnalyserHelp.Size = new System.Drawing.Size(805, 559);
			this.panelFlowAnalyserHelp.TabIndex = 19;
			
			
			// -----------------------------------------------------------------
			// pnl Pressure High
			// -----------------------------------------------------------------
			this.pnlPressureHigh.BackColor = System.Drawing.Color.White;
			this.pnlPressureHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPressureHigh.Controls.Add(this.tlpPressureHigh);
			this.pnlPressureHigh.Location = new System.Drawing.Point(588, 433);
			this.pnlPressureHigh.Name = "pnlPressureHigh";
			this.pnlPressureHigh.Size = new System.Drawing.Size(180, 60);
			this.pnlPressureHigh.TabIndex = 25;
			
			
			// 
			// tlpPressureHigh
			// 
			this.tlpPressureHigh.ColumnCount = 1;
			this.tlpPressureHigh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPressureHigh.Controls.Add(this.lblPressureHighRange, 0, 2);
			this.tlpPressureHigh.Controls.Add(this.lblPressureHigh, 0, 1);
			this.tlpPressureHigh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPressureHigh.Location = new System.Drawing.Point(0, 0);
			this.tlpPressureHigh.Margin = new System.Windows.Forms.Padding(0);
			this.tlpPressureHigh.Name = "tlpPressureHigh";
			this.tlpPressureHigh.RowCount = 4;
			this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPressureHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPressureHigh.Size = new System.Drawing.Size(178, 58);
			this.tlpPressureHigh.TabIndex = 5;
			
			// 
			// lblPressureHighRange
			// 
			this.lblPressureHighRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureHighRange.AutoSize = true;
			this.lblPressureHighRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureHighRange.Location = new System.Drawing.Point(0, 29);
			this.lblPressureHighRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureHighRange.Name = "lblPressureHighRange";
			this.lblPressureHighRange.Size = new System.Drawing.Size(178, 18);
			this.lblPressureHighRange.TabIndex = 5;
			this.lblPressureHighRange.Text = "lblPressureHighRange";
			this.lblPressureHighRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblPressureHigh
			// 
			this.lblPressureHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureHigh.AutoSize = true;
			this.lblPressureHigh.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureHigh.Location = new System.Drawing.Point(0, 11);
			this.lblPressureHigh.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureHigh.Name = "lblPressureHigh";
			this.lblPressureHigh.Size = new System.Drawing.Size(178, 18);
			this.lblPressureHigh.TabIndex = 5;
			this.lblPressureHigh.Text = "lblPressureHigh";
			this.lblPressureHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// -----------------------------------------------------------------
			// pnlPressureDifference
			// -----------------------------------------------------------------
			this.pnlPressureDifference.BackColor = System.Drawing.Color.White;
			this.pnlPressureDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPressureDifference.Controls.Add(this.tlppnlPressureDifference);
			this.pnlPressureDifference.Location = new System.Drawing.Point(402, 433);
			this.pnlPressureDifference.Name = "pnlPressureDifference";
			this.pnlPressureDifference.Size = new System.Drawing.Size(180, 60);
			this.pnlPressureDifference.TabIndex = 24;
			
			// 
			// tlppnlPressureDifference
			// 
			this.tlppnlPressureDifference.ColumnCount = 1;
			this.tlppnlPressureDifference.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlppnlPressureDifference.Controls.Add(this.lblPressureDifferenceRange, 0, 2);
			this.tlppnlPressureDifference.Controls.Add(this.lblPressureDifference, 0, 1);
			this.tlppnlPressureDifference.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlppnlPressureDifference.Location = new System.Drawing.Point(0, 0);
			this.tlppnlPressureDifference.Margin = new System.Windows.Forms.Padding(0);
			this.tlppnlPressureDifference.Name = "tlppnlPressureDifference";
			this.tlppnlPressureDifference.RowCount = 4;
			this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlppnlPressureDifference.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlppnlPressureDifference.Size = new System.Drawing.Size(178, 58);
			this.tlppnlPressureDifference.TabIndex = 5;
			
			// 
			// lblPressureDifferenceRange
			// 
			this.lblPressureDifferenceRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureDifferenceRange.AutoSize = true;
			this.lblPressureDifferenceRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureDifferenceRange.Location = new System.Drawing.Point(0, 29);
			this.lblPressureDifferenceRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureDifferenceRange.Name = "lblPressureDifferenceRange";
			this.lblPressureDifferenceRange.Size = new System.Drawing.Size(178, 18);
			this.lblPressureDifferenceRange.TabIndex = 5;
			this.lblPressureDifferenceRange.Text = "lblPressureDifferenceRange";
			this.lblPressureDifferenceRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblPressureDifference
			// 
			this.lblPressureDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureDifference.AutoSize = true;
			this.lblPressureDifference.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureDifference.Location = new System.Drawing.Point(0, 11);
			this.lblPressureDifference.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureDifference.Name = "lblPressureDifference";
			this.lblPressureDifference.Size = new System.Drawing.Size(178, 18);
			this.lblPressureDifference.TabIndex = 5;
			this.lblPressureDifference.Text = "lblPressureDifference";
			this.lblPressureDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// -----------------------------------------------------------------
			// pnlPressureLowVac
			// -----------------------------------------------------------------
			this.pnlPressureLowVac.BackColor = System.Drawing.Color.White;
			this.pnlPressureLowVac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPressureLowVac.Controls.Add(this.tlpPressureLowVac);
			this.pnlPressureLowVac.Location = new System.Drawing.Point(216, 433);
			this.pnlPressureLowVac.Name = "pnlPressureLowVac";
			this.pnlPressureLowVac.Size = new System.Drawing.Size(180, 60);
			this.pnlPressureLowVac.TabIndex = 23;
			
			// 
			// tlpPressureLowVac
			// 
			this.tlpPressureLowVac.ColumnCount = 1;
			this.tlpPressureLowVac.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPressureLowVac.Controls.Add(this.lblPressureLowVacRange, 0, 2);
			this.tlpPressureLowVac.Controls.Add(this.lblPressureLowVac, 0, 1);
			this.tlpPressureLowVac.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPressureLowVac.Location = new System.Drawing.Point(0, 0);
			this.tlpPressureLowVac.Margin = new System.Windows.Forms.Padding(0);
			this.tlpPressureLowVac.Name = "tlpPressureLowVac";
			this.tlpPressureLowVac.RowCount = 4;
			this.tlpPressureLowVac.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPressureLowVac.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPressureLowVac.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPressureLowVac.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPressureLowVac.Size = new System.Drawing.Size(178, 58);
			this.tlpPressureLowVac.TabIndex = 5;
			
			// 
			// lblPressureLowVacRange
			// 
			this.lblPressureLowVacRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureLowVacRange.AutoSize = true;
			this.lblPressureLowVacRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureLowVacRange.Location = new System.Drawing.Point(0, 29);
			this.lblPressureLowVacRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureLowVacRange.Name = "lblPressureLowVacRange";
			this.lblPressureLowVacRange.Size = new System.Drawing.Size(178, 18);
			this.lblPressureLowVacRange.TabIndex = 5;
			this.lblPressureLowVacRange.Text = "lblPressureLowVacRange";
			this.lblPressureLowVacRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblPressureLowVac
			// 
			this.lblPressureLowVac.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureLowVac.AutoSize = true;
			this.lblPressureLowVac.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureLowVac.Location = new System.Drawing.Point(0, 11);
			this.lblPressureLowVac.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureLowVac.Name = "lblPressureLowVac";
			this.lblPressureLowVac.Size = new System.Drawing.Size(178, 18);
			this.lblPressureLowVac.TabIndex = 5;
			this.lblPressureLowVac.Text = "lblPressureLowVac";
			this.lblPressureLowVac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// -----------------------------------------------------------------
			// pnlPressureAtmospheric
			// -----------------------------------------------------------------
			this.pnlPressureAtmospheric.BackColor = System.Drawing.Color.White;
			this.pnlPressureAtmospheric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPressureAtmospheric.Controls.Add(this.tlpPressureAtmospheric);
			this.pnlPressureAtmospheric.Location = new System.Drawing.Point(588, 23);
			this.pnlPressureAtmospheric.Name = "pnlPressureAtmospheric";
			this.pnlPressureAtmospheric.Size = new System.Drawing.Size(180, 60);
			this.pnlPressureAtmospheric.TabIndex = 22;
			
			// 
			// tlpPressureAtmospheric
			// 
			this.tlpPressureAtmospheric.ColumnCount = 1;
			this.tlpPressureAtmospheric.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPressureAtmospheric.Controls.Add(this.lblPressureAtmosphericRange, 0, 2);
			this.tlpPressureAtmospheric.Controls.Add(this.lblPressureAtmospheric, 0, 1);
			this.tlpPressureAtmospheric.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPressureAtmospheric.Location = new System.Drawing.Point(0, 0);
			this.tlpPressureAtmospheric.Margin = new System.Windows.Forms.Padding(0);
			this.tlpPressureAtmospheric.Name = "tlpPressureAtmospheric";
			this.tlpPressureAtmospheric.RowCount = 4;
			this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPressureAtmospheric.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpPressureAtmospheric.Size = new System.Drawing.Size(178, 58);
			this.tlpPressureAtmospheric.TabIndex = 5;
			
			// 
			// lblPressureAtmosphericRange
			// 
			this.lblPressureAtmosphericRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureAtmosphericRange.AutoSize = true;
			this.lblPressureAtmosphericRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureAtmosphericRange.Location = new System.Drawing.Point(0, 20);
			this.lblPressureAtmosphericRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureAtmosphericRange.Name = "lblPressureAtmosphericRange";
			this.lblPressureAtmosphericRange.Size = new System.Drawing.Size(178, 36);
			this.lblPressureAtmosphericRange.TabIndex = 5;
			this.lblPressureAtmosphericRange.Text = "lblPressureAtmosphericRange";
			this.lblPressureAtmosphericRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblPressureAtmospheric
			// 
			this.lblPressureAtmospheric.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureAtmospheric.AutoSize = true;
			this.lblPressureAtmospheric.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureAtmospheric.Location = new System.Drawing.Point(0, 2);
			this.lblPressureAtmospheric.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureAtmospheric.Name = "lblPressureAtmospheric";
			this.lblPressureAtmospheric.Size = new System.Drawing.Size(178, 18);
			this.lblPressureAtmospheric.TabIndex = 5;
			this.lblPressureAtmospheric.Text = "lblPressureAtmospheric";
			this.lblPressureAtmospheric.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// -----------------------------------------------------------------
			// pnlFlowHigh
			// -----------------------------------------------------------------
			this.pnlFlowHigh.BackColor = System.Drawing.Color.White;
			this.pnlFlowHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFlowHigh.Controls.Add(this.tlpFlowHigh);
			this.pnlFlowHigh.Location = new System.Drawing.Point(12, 193);
			this.pnlFlowHigh.Name = "pnlFlowHigh";
			this.pnlFlowHigh.Size = new System.Drawing.Size(180, 300);
			this.pnlFlowHigh.TabIndex = 21;
			
			// 
			// tlpFlowHigh
			// 
			this.tlpFlowHigh.ColumnCount = 1;
			this.tlpFlowHigh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpFlowHigh.Controls.Add(this.lblFlowHighRange, 0, 2);
			this.tlpFlowHigh.Controls.Add(this.lblFlowHigh, 0, 1);
			this.tlpFlowHigh.Controls.Add(this.lblPressure, 0, 4);
			this.tlpFlowHigh.Controls.Add(this.lblPressureRange, 0, 5);
			this.tlpFlowHigh.Controls.Add(this.lblOxygen, 0, 7);
			this.tlpFlowHigh.Controls.Add(this.lblOxygenRange, 0, 8);
			this.tlpFlowHigh.Controls.Add(this.lblTemperature, 0, 10);
			this.tlpFlowHigh.Controls.Add(this.lblTemperatureRange, 0, 11);
			this.tlpFlowHigh.Controls.Add(this.lblHumidity, 0, 13);
			this.tlpFlowHigh.Controls.Add(this.lblHumidityRange, 0, 14);
			this.tlpFlowHigh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpFlowHigh.Location = new System.Drawing.Point(0, 0);
			this.tlpFlowHigh.Margin = new System.Windows.Forms.Padding(0);
			this.tlpFlowHigh.Name = "tlpFlowHigh";
			this.tlpFlowHigh.RowCount = 16;
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowHigh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpFlowHigh.Size = new System.Drawing.Size(178, 298);
			this.tlpFlowHigh.TabIndex = 5;
			
			// 
			// lblFlowHighRange
			// 
			this.lblFlowHighRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFlowHighRange.AutoSize = true;
			this.lblFlowHighRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFlowHighRange.Location = new System.Drawing.Point(0, 37);
			this.lblFlowHighRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblFlowHighRange.Name = "lblFlowHighRange";
			this.lblFlowHighRange.Size = new System.Drawing.Size(178, 18);
			this.lblFlowHighRange.TabIndex = 5;
			this.lblFlowHighRange.Text = "lblFlowHighRange";
			this.lblFlowHighRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblFlowHigh
			// 
			this.lblFlowHigh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFlowHigh.AutoSize = true;
			this.lblFlowHigh.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFlowHigh.Location = new System.Drawing.Point(0, 19);
			this.lblFlowHigh.Margin = new System.Windows.Forms.Padding(0);
			this.lblFlowHigh.Name = "lblFlowHigh";
			this.lblFlowHigh.Size = new System.Drawing.Size(178, 18);
			this.lblFlowHigh.TabIndex = 5;
			this.lblFlowHigh.Text = "lblFlowHigh";
			this.lblFlowHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblPressure
			// 
			this.lblPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressure.AutoSize = true;
			this.lblPressure.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressure.Location = new System.Drawing.Point(0, 74);
			this.lblPressure.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressure.Name = "lblPressure";
			this.lblPressure.Size = new System.Drawing.Size(178, 18);
			this.lblPressure.TabIndex = 6;
			this.lblPressure.Text = "lblPressure";
			this.lblPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblPressureRange
			// 
			this.lblPressureRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPressureRange.AutoSize = true;
			this.lblPressureRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPressureRange.Location = new System.Drawing.Point(0, 92);
			this.lblPressureRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblPressureRange.Name = "lblPressureRange";
			this.lblPressureRange.Size = new System.Drawing.Size(178, 18);
			this.lblPressureRange.TabIndex = 5;
			this.lblPressureRange.Text = "lblPressureRange";
			this.lblPressureRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblOxygen
			// 
			this.lblOxygen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOxygen.AutoSize = true;
			this.lblOxygen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOxygen.Location = new System.Drawing.Point(0, 129);
			this.lblOxygen.Margin = new System.Windows.Forms.Padding(0);
			this.lblOxygen.Name = "lblOxygen";
			this.lblOxygen.Size = new System.Drawing.Size(178, 18);
			this.lblOxygen.TabIndex = 6;
			this.lblOxygen.Text = "lblOxygen";
			this.lblOxygen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblOxygenRange
			// 
			this.lblOxygenRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOxygenRange.AutoSize = true;
			this.lblOxygenRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOxygenRange.Location = new System.Drawing.Point(0, 147);
			this.lblOxygenRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblOxygenRange.Name = "lblOxygenRange";
			this.lblOxygenRange.Size = new System.Drawing.Size(178, 18);
			this.lblOxygenRange.TabIndex = 5;
			this.lblOxygenRange.Text = "lblOxygenRange";
			this.lblOxygenRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblTemperature
			// 
			this.lblTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTemperature.AutoSize = true;
			this.lblTemperature.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTemperature.Location = new System.Drawing.Point(0, 184);
			this.lblTemperature.Margin = new System.Windows.Forms.Padding(0);
			this.lblTemperature.Name = "lblTemperature";
			this.lblTemperature.Size = new System.Drawing.Size(178, 18);
			this.lblTemperature.TabIndex = 6;
			this.lblTemperature.Text = "lblTemperature";
			this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblTemperatureRange
			// 
			this.lblTemperatureRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTemperatureRange.AutoSize = true;
			this.lblTemperatureRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTemperatureRange.Location = new System.Drawing.Point(0, 202);
			this.lblTemperatureRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblTemperatureRange.Name = "lblTemperatureRange";
			this.lblTemperatureRange.Size = new System.Drawing.Size(178, 18);
			this.lblTemperatureRange.TabIndex = 5;
			this.lblTemperatureRange.Text = "lblTemperatureRange";
			this.lblTemperatureRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblHumidity
			// 
			this.lblHumidity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHumidity.AutoSize = true;
			this.lblHumidity.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHumidity.Location = new System.Drawing.Point(0, 239);
			this.lblHumidity.Margin = new System.Windows.Forms.Padding(0);
			this.lblHumidity.Name = "lblHumidity";
			this.lblHumidity.Size = new System.Drawing.Size(178, 18);
			this.lblHumidity.TabIndex = 6;
			this.lblHumidity.Text = "lblHumidity";
			this.lblHumidity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblHumidityRange
			// 
			this.lblHumidityRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHumidityRange.AutoSize = true;
			this.lblHumidityRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHumidityRange.Location = new System.Drawing.Point(0, 257);
			this.lblHumidityRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblHumidityRange.Name = "lblHumidityRange";
			this.lblHumidityRange.Size = new System.Drawing.Size(178, 18);
			this.lblHumidityRange.TabIndex = 5;
			this.lblHumidityRange.Text = "lblHumidityRange";
			this.lblHumidityRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// -----------------------------------------------------------------
			// pnlFlowLow
			// -----------------------------------------------------------------
			this.pnlFlowLow.BackColor = System.Drawing.Color.White;
			this.pnlFlowLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFlowLow.Controls.Add(this.tlpFlowLow);
			this.pnlFlowLow.Location = new System.Drawing.Point(12, 23);
			this.pnlFlowLow.Name = "pnlFlowLow";
			this.pnlFlowLow.Size = new System.Drawing.Size(180, 60);
			this.pnlFlowLow.TabIndex = 20;
			
			// 
			// tlpFlowLow
			// 
			this.tlpFlowLow.ColumnCount = 1;
			this.tlpFlowLow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpFlowLow.Controls.Add(this.lblFlowLowRange, 0, 2);
			this.tlpFlowLow.Controls.Add(this.lblFlowLow, 0, 1);
			this.tlpFlowLow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpFlowLow.Location = new System.Drawing.Point(0, 0);
			this.tlpFlowLow.Margin = new System.Windows.Forms.Padding(0);
			this.tlpFlowLow.Name = "tlpFlowLow";
			this.tlpFlowLow.RowCount = 4;
			this.tlpFlowLow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpFlowLow.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowLow.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpFlowLow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpFlowLow.Size = new System.Drawing.Size(178, 58);
			this.tlpFlowLow.TabIndex = 5;
			
			// 
			// lblFlowLowRange
			// 
			this.lblFlowLowRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFlowLowRange.AutoSize = true;
			this.lblFlowLowRange.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFlowLowRange.Location = new System.Drawing.Point(0, 29);
			this.lblFlowLowRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblFlowLowRange.Name = "lblFlowLowRange";
			this.lblFlowLowRange.Size = new System.Drawing.Size(178, 18);
			this.lblFlowLowRange.TabIndex = 5;
			this.lblFlowLowRange.Text = "lblFlowLowRange";
			this.lblFlowLowRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// 
			// lblFlowLow
			// 
			this.lblFlowLow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFlowLow.AutoSize = true;
			this.lblFlowLow.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFlowLow.Location = new System.Drawing.Point(0, 11);
			this.lblFlowLow.Margin = new System.Windows.Forms.Padding(0);
			this.lblFlowLow.Name = "lblFlowLow";
			this.lblFlowLow.Size = new System.Drawing.Size(178, 18);
			this.lblFlowLow.TabIndex = 5;
			this.lblFlowLow.Text = "lblFlowLow";
			this.lblFlowLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			
			// -----------------------------------------------------------------
			// picHelpPLowPVacuum
			// -----------------------------------------------------------------
			this.picHelpPLowPVacuum.Image = ((System.Drawing.Image)(resources.GetObject("picHelpPLowPVacuum.Image")));
			this.picHelpPLowPVacuum.Location = new System.Drawing.Point(157, 66);
			this.picHelpPLowPVacuum.Name = "picHelpPLowPVacuum";
			this.picHelpPLowPVacuum.Size = new System.Drawing.Size(572, 376);
			this.picHelpPLowPVacuum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHelpPLowPVacuum.TabIndex = 19;
			this.picHelpPLowPVacuum.TabStop = false;
			
			// -----------------------------------------------------------------
			// picHelp
			// -----------------------------------------------------------------
			this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
			this.picHelp.Location = new System.Drawing.Point(157, 66);
			this.picHelp.Name = "picHelp";
			this.picHelp.Size = new System.Drawing.Size(572, 376);
			this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHelp.TabIndex = 18;
			this.picHelp.TabStop = false;
			
			
			// -----------------------------------------------------------------
			// 
			// HelpFlowAnalyserUserControl
			// 
			// -----------------------------------------------------------------
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			
			this.Controls.Add(this.panelFlowAnalyserHelp);
			this.Name = "HelpFlowAnalyserUserControl";
			this.Size = new System.Drawing.Size(805, 559);
			
			// -----------------------------------------------------------------
			// panel: Resume layout
			// -----------------------------------------------------------------
			this.panelFlowAnalyserHelp.ResumeLayout(false);
			this.panelFlowAnalyserHelp.PerformLayout();
			this.pnlPressureHigh.ResumeLayout(false);
			tlpPressureHigh.ResumeLayout(false);
			tlpPressureHigh.PerformLayout();
			pnlPressureDifference.ResumeLayout(false);
			tlppnlPressureDifference.ResumeLayout(false);
			tlppnlPressureDifference.PerformLayout();
			pnlPressureLowVac.ResumeLayout(false);
			tlpPressureLowVac.ResumeLayout(false);
			tlpPressureLowVac.PerformLayout();
			pnlPressureAtmospheric.ResumeLayout(false);
			tlpPressureAtmospheric.ResumeLayout(false);
			tlpPressureAtmospheric.PerformLayout();
			pnlFlowHigh.ResumeLayout(false);
			tlpFlowHigh.ResumeLayout(false);
			tlpFlowHigh.PerformLayout();
			pnlFlowLow.ResumeLayout(false);
			tlpFlowLow.ResumeLayout(false);
			tlpFlowLow.PerformLayout();
			
			((System.ComponentModel.ISupportInitialize)(this.picHelpPLowPVacuum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
