/*
 * Shows one measurement as a row of labels: caption, unit, current value, min, max, average,
 * setpoint, low and high limits, and an OK marker. The row reads its keys (the key prefix plus a
 * fixed suffix) from a settings object, and re-reads them when SettingChanged reports a change
 * from those settings or the device settings. AddData receives sample batches and keeps the latest
 * samples in a ring buffer. No more often than every DISPLAY_DELAY_TIME plus the batch length, it
 * shows their mean converted to the selected unit, with min, max and average. After each value
 * update, checkLimits parses the shown value back and switches between the OK label and its empty
 * twin.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Helper;
using System.Linq;

namespace telvarel.FlowLab.Gui.Numerics
{
	/// <summary>
	/// Zusammenfassung für NumericRow.
	/// </summary>
	public class NumericRow : UserControl, SettingListenerIfc, RealTimeValueListenerIfc
	{
		#region constants and enums

        /// <summary>
        /// Placeholder shown while no value is known. ConvertStringToDouble maps exactly this text
        /// back to NaN, so it must differ from anything the numeric formatting can produce.
        /// </summary>
        public const string UNVALID_VALUE_String = "--.--";
		/// <summary>
		/// Label and row height is the font size times this factor, truncated to int; a 10 pt font
		/// gives 24 px.
		/// </summary>
		public const float LABEL_HEIGHT_FACTOR = 2.4f;
		public const int START_CONTROL_LOCATION_X = 0;
		public const int Y_LOCATION_LABLES = 0;
		private const int INDEX_FIRST_VALUE = 0;
        /// <summary>
        /// Sets the ring buffer length (this time divided by the sampling period) and the minimum
        /// spacing between display refreshes in AddData.
        /// </summary>
        private const float DISPLAY_DELAY_TIME = 0.5f;
        private const float FILTER_TIME = 0.5f;

		#endregion

        #region "members"

        /// <summary>
        /// Shows the full caption and unit text of the first two labels on hover; refreshed
        /// whenever those texts change.
        /// </summary>
        protected CustomToolTip m_ToolTip = new CustomToolTip(); 

		//controls
		private Label m_LBMeasureValue;
		private Label m_LBValue;
		private Label m_LBUnit;
		private Label m_LBMin;
		private Label m_LBMax;
		private Label m_LBAvg;
		private Label m_LBSetpoint;
		private Label m_LBLimitLo;
		private Label m_LBLimitHi;
		/// <summary>
		/// m_LBOK and m_LBOKEmpty sit at the same position and are never visible together;
		/// m_LimitsOK decides which one shows.
		/// </summary>
		private Label m_LBOK;
		private Label m_LBOKEmpty;

		//members
		private bool m_LimitsAreNumeric;
		/// <summary>
		/// Limits are compared against the text of the value label, so they are in whatever unit
		/// that label currently shows.
		/// </summary>
		private double m_LimitLo;
		private double m_LimitHi;
		private bool m_LimitsOK;

		protected MeasurementValueId	m_Measurevalue;
		protected Unit					m_Unit_Id;
		protected Unit					m_DefaultUnit_ID;
        protected Color                 m_Forecolor;
		protected UnitCollection		m_UnitColl;
		protected LanguageResourceManager m_ResourceManager;
		protected MeasurementValueCollection	m_MeasValColl;
        protected SettingsIfc m_DeviceSettings;
        protected RealTimeValueProducerIfc m_Device;
		protected SettingsIfc			m_NumericSettings;
		/// <summary>
		/// Set once in the constructor before anything reads settings; every settings key of this
		/// row is built from it.
		/// </summary>
		protected readonly string		m_KeyPrefix;
		protected bool					m_Visible;
		protected int					m_SpaceLeft;
        /// <summary>
        /// Display time before which AddData only buffers samples. It starts at 0, so the first
        /// batch with a positive time is shown at once.
        /// </summary>
        protected double m_NextUpdateTime;
        /// <summary>
        /// Holds the most recent samples. Slots not yet written still hold 0 and are included in
        /// the average.
        /// </summary>
        protected float[] m_CircullarBuffer;
        protected int m_CircullarBufferIndex;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		#endregion

		#region constructor, destructor and initialization
		/// <summary>
		/// Measurement-table row: delegates with the "Num_" key prefix.
		/// </summary>
		public NumericRow( Font lFont, int[] lColumnwith, Color lBackcolor, SettingsIfc lNumericSettings, int lSpaceLeft)
			: this(lFont, lColumnwith, lBackcolor, lNumericSettings, lSpaceLeft, "Num_")
		{
		}

		/// <summary>
		/// lKeyPrefix starts the names of this row's keys in lNumericSettings: "Num_" for the
		/// measurement table, "NumMonitoring_" for the monitoring table (NumericMonitoringRow).
		/// </summary>
		protected NumericRow( Font lFont, int[] lColumnwith, Color lBackcolor, SettingsIfc lNumericSettings, int lSpaceLeft, string lKeyPrefix)
		{
			// Must be set before InitializeComponent and initMembers, which read settings through
			// this prefix.
			m_KeyPrefix = lKeyPrefix;
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
            // One slot per sample in DISPLAY_DELAY_TIME. With a sampling period of 0.01 s, 0.5 /
            // 0.01 gives 50 slots, truncated toward zero.
            m_CircullarBuffer = new float[(int)(DISPLAY_DELAY_TIME / DeviceProxy.GetInstance().SamplingRateSeconds)];

			m_ResourceManager = LanguageResourceManager.GetInstance();
			
			//the lNumericRow settings
			m_NumericSettings	= lNumericSettings;

			// Runs after InitializeComponent because it sizes and places the labels created there;
			// it also sets m_Device and m_DeviceSettings, which the subscriptions below use.
			initMembers(lFont, lBackcolor, lColumnwith, lSpaceLeft);

            updateForeColor();
            loadStrings();

			// Limits are parsed before any listener is registered, so the first checkLimits call
			// sees valid m_LimitLo and m_LimitHi.
			loadSetpoint();
			m_NumericSettings.AddSettingListener(this); 

            // Registers for numeric values of the measurement id read in initMembers.
            // UpdateMeasureValue and Dispose remove the registration under that same id.
            m_Device.AddRtvListener(RealTimeValueReceiveType.Numerics, this, m_Measurevalue);

			m_DeviceSettings.AddSettingListener(this);
            // A device agent switch re-registers the real-time listener through
            // UpdateMeasureValue.
            DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(NumericRow_DeviceAgentChanged);
		}

        private void NumericRow_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            // Re-reads the measurement id and re-registers, so the row keeps receiving data after
            // the agent switch.
            UpdateMeasureValue();
        }

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// A freshly created delegate removes the earlier subscription, because delegate
				// equality compares target and method.
				DeviceProxy.GetInstance().DeviceAgentChanged -= new DeviceAgentChangedHandler(NumericRow_DeviceAgentChanged);
				if(m_Device != null)
				{
					// Removed under the current m_Measurevalue, which is the id last registered.
					m_Device.RemoveRtvListener(this, m_Measurevalue);
				}
				if(m_NumericSettings != null)
				{
					m_NumericSettings.RemoveSettingListener(this);
				}
				if(m_DeviceSettings != null)
				{
					m_DeviceSettings.RemoveSettingListener(this);
				}
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Returns the "Visible" setting as last read, not Control.Visible.
		/// </summary>
		public bool isVisible{ get{ return m_Visible;}}

		/// <summary>
		/// Places the row at x = START_CONTROL_LOCATION_X; only the vertical position is chosen by
		/// the caller.
		/// </summary>
		public void setYPos(int lYPos)
		{
			this.Location = new Point(START_CONTROL_LOCATION_X, lYPos);
		}

		/// <summary>
		/// Reads the row settings, then sizes and places every label from the column widths.
		/// lColumnwith is indexed by ColumnType, so it needs at least one entry per column up to
		/// OK.
		/// </summary>
		private void initMembers(Font lFont, Color lBackcolor, int[] lColumnwith, int lSpaceLeft)
		{
			this.BackColor	   = lBackcolor; 
			this.Dock 		   = DockStyle.None;
			m_UnitColl = UnitCollection.getInstance();
			m_MeasValColl = MeasurementValueCollection.GetInstance();
            m_DeviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            m_Device = DeviceProxy.GetInstance();
			m_SpaceLeft = lSpaceLeft;

			m_Measurevalue = (MeasurementValueId)m_NumericSettings.GetIntValue(m_KeyPrefix + "MeasVal_ID");
			m_Unit_Id = (Unit)m_NumericSettings.GetIntValue(m_KeyPrefix + "Unit_ID");
			// Color.FromArgb(int) takes the alpha byte from the top 8 bits: 0xFF0000FF gives
			// opaque blue, while a value with alpha 0 is fully transparent.
			m_Forecolor = Color.FromArgb((int)m_NumericSettings.GetHexValue(m_KeyPrefix + "Color"));
			// Incoming values arrive in this default unit; AddData converts them only when it
			// differs from m_Unit_Id.
			m_DefaultUnit_ID = m_UnitColl.GetDefaultUnit(m_Measurevalue);

			m_Visible  = m_NumericSettings.GetBoolValue(m_KeyPrefix + "Visible"); 
			if(m_Visible)
			{
				this.Show();
			}
			else
			{
				this.Hide();
			}

			// No value has been checked yet, so the row starts with the empty OK label showing.
			m_LimitsOK = false;
			m_LBOK.Visible = m_LimitsOK;
			m_LBOKEmpty.Visible = !m_LimitsOK;


			// These placeholders stay until the first display update or loadSetpoint replaces
			// them.
			m_LBValue.Text		= UNVALID_VALUE_String;
			m_LBMin.Text		= UNVALID_VALUE_String;
			m_LBMax.Text		= UNVALID_VALUE_String;
			m_LBAvg.Text		= UNVALID_VALUE_String;
			m_LBSetpoint.Text	= UNVALID_VALUE_String;
			m_LBLimitLo.Text	= UNVALID_VALUE_String;
			m_LBLimitHi.Text	= UNVALID_VALUE_String;
			// The OK marker shows its resource image rather than text.
			m_LBOK.Text			= ""; 
			m_LBOKEmpty.Text	= ""; 
			
			m_LBMeasureValue.Font = lFont;
			m_LBUnit.Font = lFont;
			
			m_LBValue.Font = lFont;
			m_LBMin.Font = lFont;
			m_LBMax.Font = lFont;
			m_LBAvg.Font = lFont;
			m_LBSetpoint.Font = lFont;
			m_LBLimitLo.Font = lFont;
			m_LBLimitHi.Font = lFont;
			m_LBOK.Font = lFont;
			m_LBOKEmpty.Font = lFont;
			
			m_LBMeasureValue.Width = lColumnwith[(int)ColumnType.Measurevalue];
			m_LBUnit.Width = lColumnwith[(int)ColumnType.Unit];
			m_LBValue.Width = lColumnwith[(int)ColumnType.Value];
			m_LBMin.Width = lColumnwith[(int)ColumnType.Min];
			m_LBMax.Width = lColumnwith[(int)ColumnType.Max];
			m_LBAvg.Width = lColumnwith[(int)ColumnType.Avg];
			m_LBSetpoint.Width = lColumnwith[(int)ColumnType.Setpoint];
			m_LBLimitLo.Width = lColumnwith[(int)ColumnType.LimitLo];
			m_LBLimitHi.Width = lColumnwith[(int)ColumnType.LimitHi];
			m_LBOK.Width = lColumnwith[(int)ColumnType.OK];
			m_LBOKEmpty.Width = lColumnwith[(int)ColumnType.OK];

			m_LBMeasureValue.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBUnit.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBValue.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBMin.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBMax.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBAvg.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBSetpoint.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBLimitLo.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBLimitHi.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBOK.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			m_LBOKEmpty.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
		
			this.Height = (int)(lFont.Size * LABEL_HEIGHT_FACTOR);
			
			// Row width is the sum of every entry in lColumnwith plus the left margin; widths 100,
			// 50 and 80 with a margin of 10 give 240.
			int Breit=0;
			foreach (int waagon in lColumnwith)
			{
				Breit += waagon;
			}
			this.Width = Breit + lSpaceLeft;


			m_LBMeasureValue.Location = new Point(getXPos(ColumnType.Measurevalue, lColumnwith),Y_LOCATION_LABLES);
			m_LBUnit.Location		  = new Point(getXPos(ColumnType.Unit, lColumnwith),Y_LOCATION_LABLES);
			m_LBValue.Location		  = new Point(getXPos(ColumnType.Value, lColumnwith),Y_LOCATION_LABLES);
			m_LBMin.Location		  = new Point(getXPos(ColumnType.Min, lColumnwith),Y_LOCATION_LABLES);
			m_LBMax.Location		  = new Point(getXPos(ColumnType.Max, lColumnwith),Y_LOCATION_LABLES);
			m_LBAvg.Location		  = new Point(getXPos(ColumnType.Avg, lColumnwith),Y_LOCATION_LABLES);
			m_LBSetpoint.Location	  = new Point(getXPos(ColumnType.Setpoint, lColumnwith),Y_LOCATION_LABLES);
			m_LBLimitLo.Location	  = new Point(getXPos(ColumnType.LimitLo, lColumnwith),Y_LOCATION_LABLES);
			m_LBLimitHi.Location	  = new Point(getXPos(ColumnType.LimitHi, lColumnwith),Y_LOCATION_LABLES);
			m_LBOK.Location			  = new Point(getXPos(ColumnType.OK, lColumnwith),Y_LOCATION_LABLES);
			// Both OK labels share the OK column; only one is visible at a time.
			m_LBOKEmpty.Location	  = new Point(getXPos(ColumnType.OK, lColumnwith),Y_LOCATION_LABLES);
		}

		/// <summary>
		/// Same as setYPos, with the x position written as a literal 0.
		/// </summary>
		public void setYPosition(int lYPos)
		{
			this.Location = new Point(0, lYPos);
		}


		/// <summary>
		/// Each column starts at m_SpaceLeft plus the widths of all columns before it, in the order
		/// Measurevalue, Unit, Value, Min, Max, Avg, Setpoint, LimitLo, LimitHi, OK. With a margin
		/// of 10 and widths 100 and 50, Value starts at 160. Unknown columns fall back to 0.
		/// </summary>
		private int getXPos(ColumnType lColumn, int[] lColumnwith)
		{
			switch(lColumn)
			{
				case ColumnType.Measurevalue: return m_SpaceLeft + 0;
				case ColumnType.Unit:		  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue];
				case ColumnType.Value:		  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit]; 
				case ColumnType.Min:		  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value];
				case ColumnType.Max:		  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value] +
					lColumnwith[(int)ColumnType.Min];
				case ColumnType.Avg:		  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value] +
					lColumnwith[(int)ColumnType.Min] +
					lColumnwith[(int)ColumnType.Max];
				case ColumnType.Setpoint:	  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value] +
					lColumnwith[(int)ColumnType.Min] + 
					lColumnwith[(int)ColumnType.Max] + 
					lColumnwith[(int)ColumnType.Avg];
				case ColumnType.LimitLo:	  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value] +
					lColumnwith[(int)ColumnType.Min] +
					lColumnwith[(int)ColumnType.Max] +
					lColumnwith[(int)ColumnType.Avg] +
					lColumnwith[(int)ColumnType.Setpoint];
				case ColumnType.LimitHi:	  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value] +
					lColumnwith[(int)ColumnType.Min] +
					lColumnwith[(int)ColumnType.Max] +
					lColumnwith[(int)ColumnType.Avg] +
					lColumnwith[(int)ColumnType.Setpoint] +
					lColumnwith[(int)ColumnType.LimitLo];
				case ColumnType.OK:			  return m_SpaceLeft + lColumnwith[(int)ColumnType.Measurevalue] +
					lColumnwith[(int)ColumnType.Unit] +
					lColumnwith[(int)ColumnType.Value] +
					lColumnwith[(int)ColumnType.Min] +
					lColumnwith[(int)ColumnType.Max] +
					lColumnwith[(int)ColumnType.Avg] +
					lColumnwith[(int)ColumnType.Setpoint] +
					lColumnwith[(int)ColumnType.LimitLo] +
					lColumnwith[(int)ColumnType.LimitHi];
				default:					  return 0;
			}
		}

		#endregion

        #region component designer generated code
		/// <summary>
		/// The locations and sizes set here are overwritten by initMembers; the OK label's image
		/// comes from this control's resource file.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumericRow));
			this.m_LBMeasureValue = new System.Windows.Forms.Label();
			this.m_LBValue = new System.Windows.Forms.Label();
			this.m_LBUnit = new System.Windows.Forms.Label();
			this.m_LBMin = new System.Windows.Forms.Label();
			this.m_LBMax = new System.Windows.Forms.Label();
			this.m_LBAvg = new System.Windows.Forms.Label();
			this.m_LBSetpoint = new System.Windows.Forms.Label();
			this.m_LBLimitLo = new System.Windows.Forms.Label();
			this.m_LBLimitHi = new System.Windows.Forms.Label();
			this.m_LBOK = new System.Windows.Forms.Label();
			this.m_LBOKEmpty = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_LBMeasureValue
			// 
			this.m_LBMeasureValue.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.m_LBMeasureValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBMeasureValue.Location = new System.Drawing.Point(8, 8);
			this.m_LBMeasureValue.Name = "m_LBMeasureValue";
			this.m_LBMeasureValue.Size = new System.Drawing.Size(112, 24);
			this.m_LBMeasureValue.TabIndex = 0;
			this.m_LBMeasureValue.Text = "m_LBMeasureValue";
			this.m_LBMeasureValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_LBValue
			// 
			this.m_LBValue.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(225)), ((System.Byte)(233)));
			this.m_LBValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBValue.Location = new System.Drawing.Point(248, 8);
			this.m_LBValue.Name = "m_LBValue";
			this.m_LBValue.Size = new System.Drawing.Size(112, 24);
			this.m_LBValue.TabIndex = 1;
			this.m_LBValue.Text = "m_LBValue";
			this.m_LBValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBUnit
			// 
			this.m_LBUnit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.m_LBUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBUnit.Location = new System.Drawing.Point(128, 8);
			this.m_LBUnit.Name = "m_LBUnit";
			this.m_LBUnit.Size = new System.Drawing.Size(112, 24);
			this.m_LBUnit.TabIndex = 2;
			this.m_LBUnit.Text = "m_LBUnit";
			this.m_LBUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_LBMin
			// 
			this.m_LBMin.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(252)), ((System.Byte)(255)));
			this.m_LBMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBMin.Location = new System.Drawing.Point(368, 8);
			this.m_LBMin.Name = "m_LBMin";
			this.m_LBMin.Size = new System.Drawing.Size(112, 24);
			this.m_LBMin.TabIndex = 3;
			this.m_LBMin.Text = "m_LBMin";
			this.m_LBMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBMax
			// 
			this.m_LBMax.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(252)), ((System.Byte)(255)));
			this.m_LBMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBMax.Location = new System.Drawing.Point(488, 8);
			this.m_LBMax.Name = "m_LBMax";
			this.m_LBMax.Size = new System.Drawing.Size(112, 24);
			this.m_LBMax.TabIndex = 4;
			this.m_LBMax.Text = "m_LBMax";
			this.m_LBMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBAvg
			// 
			this.m_LBAvg.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(252)), ((System.Byte)(255)));
			this.m_LBAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBAvg.Location = new System.Drawing.Point(608, 8);
			this.m_LBAvg.Name = "m_LBAvg";
			this.m_LBAvg.Size = new System.Drawing.Size(112, 24);
			this.m_LBAvg.TabIndex = 5;
			this.m_LBAvg.Text = "m_LBAvg";
			this.m_LBAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBSetpoint
			// 
			this.m_LBSetpoint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.m_LBSetpoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBSetpoint.Location = new System.Drawing.Point(8, 40);
			this.m_LBSetpoint.Name = "m_LBSetpoint";
			this.m_LBSetpoint.Size = new System.Drawing.Size(112, 24);
			this.m_LBSetpoint.TabIndex = 6;
			this.m_LBSetpoint.Text = "m_LBSetpoint";
			this.m_LBSetpoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBLimitLo
			// 
			this.m_LBLimitLo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.m_LBLimitLo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBLimitLo.Location = new System.Drawing.Point(128, 40);
			this.m_LBLimitLo.Name = "m_LBLimitLo";
			this.m_LBLimitLo.Size = new System.Drawing.Size(112, 24);
			this.m_LBLimitLo.TabIndex = 7;
			this.m_LBLimitLo.Text = "m_LBLimitLo";
			this.m_LBLimitLo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBLimitHi
			// 
			this.m_LBLimitHi.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.m_LBLimitHi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBLimitHi.Location = new System.Drawing.Point(248, 40);
			this.m_LBLimitHi.Name = "m_LBLimitHi";
			this.m_LBLimitHi.Size = new System.Drawing.Size(112, 24);
			this.m_LBLimitHi.TabIndex = 8;
			this.m_LBLimitHi.Text = "m_LBLimitHi";
			this.m_LBLimitHi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_LBOK
			// 
			this.m_LBOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(225)), ((System.Byte)(233)));
			this.m_LBOK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBOK.Image = ((System.Drawing.Image)(resources.GetObject("m_LBOK.Image")));
			this.m_LBOK.Location = new System.Drawing.Point(368, 40);
			this.m_LBOK.Name = "m_LBOK";
			this.m_LBOK.Size = new System.Drawing.Size(112, 24);
			this.m_LBOK.TabIndex = 9;
			this.m_LBOK.Text = "m_LBOK";
			this.m_LBOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_LBOKEmpty
			// 
			this.m_LBOKEmpty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(225)), ((System.Byte)(233)));
			this.m_LBOKEmpty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_LBOKEmpty.Location = new System.Drawing.Point(488, 40);
			this.m_LBOKEmpty.Name = "m_LBOKEmpty";
			this.m_LBOKEmpty.Size = new System.Drawing.Size(112, 24);
			this.m_LBOKEmpty.TabIndex = 10;
			this.m_LBOKEmpty.Text = "m_LBOKEmpty";
			this.m_LBOKEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NumericRow
			// 
			this.Controls.Add(this.m_LBOKEmpty);
			this.Controls.Add(this.m_LBOK);
			this.Controls.Add(this.m_LBLimitHi);
			this.Controls.Add(this.m_LBLimitLo);
			this.Controls.Add(this.m_LBSetpoint);
			this.Controls.Add(this.m_LBAvg);
			this.Controls.Add(this.m_LBMax);
			this.Controls.Add(this.m_LBMin);
			this.Controls.Add(this.m_LBUnit);
			this.Controls.Add(this.m_LBValue);
			this.Controls.Add(this.m_LBMeasureValue);
			this.Name = "NumericRow";
			this.Size = new System.Drawing.Size(872, 72);
			this.ResumeLayout(false); 
		}
		#endregion

		#region methods
        // updates the measure value from the settings.  called by the setting change and device agent change handlers.
        private void UpdateMeasureValue()
        {
            // Removes the listener under the old id before reading the new one, because the
            // registration is keyed by the id.
            m_Device.RemoveRtvListener(this, m_Measurevalue);

            m_Measurevalue = (MeasurementValueId)m_NumericSettings.GetIntValue(m_KeyPrefix + "MeasVal_ID");
            // The default unit follows the new measurement; m_Unit_Id is left as it is and changes
            // only through UpdateUnit.
            m_DefaultUnit_ID = m_UnitColl.GetDefaultUnit(m_Measurevalue);

            m_LBMeasureValue.Text = m_MeasValColl.GetMeasVal(m_Measurevalue).Caption;
            m_ToolTip.SetToolTip(m_LBMeasureValue, m_LBMeasureValue.Text);

            // Registers for the new measurement's numeric values.
            m_Device.AddRtvListener(RealTimeValueReceiveType.Numerics, this, m_Measurevalue);
        }

        // updates the unit from the settings.  called by OnChange event handler only.
        private void UpdateUnit()
        {
            // Later AddData calls convert into this unit and format with it.
            m_Unit_Id = (Unit)m_NumericSettings.GetIntValue(m_KeyPrefix + "Unit_ID");
            m_LBUnit.Text = m_UnitColl.GetUnitString(m_Unit_Id);
            m_ToolTip.SetToolTip(m_LBUnit, m_LBUnit.Text);
        }

		/// <summary>
		/// loads the strings from the resource file and displays them
		/// </summary>
		private void loadStrings()
		{
            // Reads the ids straight from the settings rather than from the cached fields. This
            // method runs on a language change to refresh the localized caption and unit texts.
            m_LBMeasureValue.Text = m_MeasValColl.GetMeasVal((MeasurementValueId)m_NumericSettings.GetIntValue(m_KeyPrefix + "MeasVal_ID")).Caption;
            m_ToolTip.SetToolTip(m_LBMeasureValue, m_LBMeasureValue.Text);
            m_LBUnit.Text = m_UnitColl.GetUnitString((Unit)m_NumericSettings.GetIntValue(m_KeyPrefix + "Unit_ID"));
            m_ToolTip.SetToolTip(m_LBUnit, m_LBUnit.Text);
		}

		/// <summary>
		/// loads the setpoint and the limits from the numericsettings
		/// </summary>
		private void loadSetpoint()
		{
			// The setpoint is shown as stored and is never parsed or used in the limit check.
			m_LBSetpoint.Text = m_NumericSettings.GetStringValue(m_KeyPrefix + "Setpoint"); 
			m_LBLimitLo.Text = m_NumericSettings.GetStringValue(m_KeyPrefix + "LimitLo");
			m_LBLimitHi.Text = m_NumericSettings.GetStringValue(m_KeyPrefix + "LimitHi");
			// If either limit fails to parse, both limits are zeroed, marked non-numeric and shown
			// as the localized error text. An empty limit yields NaN without an exception, so it
			// counts as numeric but never passes a comparison.
			try
			{
				m_LimitLo = ConvertStringToDouble(m_LBLimitLo.Text);
				m_LimitHi = ConvertStringToDouble(m_LBLimitHi.Text);
				m_LimitsAreNumeric = true;
			}
			catch
			{			
				m_LimitLo = 0;
				m_LimitHi = 0;
				m_LimitsAreNumeric = false; 
				m_LBLimitLo.Text = m_ResourceManager.GetString("Error9");
				m_LBLimitHi.Text = m_ResourceManager.GetString("Error9");
			}
		}

		/// <summary>
		/// converts a string value with format "xxx.xxx" or "xxx:xxx" or "xxxxxx".*
		/// </summary>
		private double ConvertStringToDouble(string StringValue)
		{
			double Result;
			try
			{
                if (StringValue.Length > 0)
                {
                    if (StringValue == UNVALID_VALUE_String)
                    {
                        Result = Double.NaN;
                    }
                    else if (StringValue.IndexOf(":") > 0) //ratio inspiration / exspiration
                    {
                        string[] strings = new string[2];
                        strings = StringValue.Split(":".ToCharArray(), 2);
                        Result = Convert.ToDouble(strings[0]) / Convert.ToDouble(strings[1]);
                    }
                    else
                    {
                        float ret;
                        if (!StringHelper.TryToSingle(StringValue, out ret))
                            throw new ArgumentException("Can not parse string (" + StringValue + ") to double.");
                        else
                            Result = (double)ret;
                    }
                }
                else
                    Result = Double.NaN;
			}
			catch
			{
				throw new Exception();
			}
			return Result;
		}

		/// <summary>
		/// checks the actual value is in the limits
		/// </summary>
		private void checkLimits()
		{

				try
				{
					// A zero-width OK column disables the check; the non-short-circuit & still
					// evaluates both operands.
					if(m_LimitsAreNumeric & m_LBOK.Width > 0)
					{
                        double doubleValue = ConvertStringToDouble(m_LBValue.Text);
                        // Both bounds are inclusive: with limits 2 and 5, the values 2 and 5 are
                        // OK and 5.01 is not.
                        if ((doubleValue >= m_LimitLo) && (doubleValue <= m_LimitHi))
						{
							m_LimitsOK = true;
						}
						else 
						{
							m_LimitsOK = false; 
						}
					}
					else m_LimitsOK = false;
				}
				catch
				{
					m_LimitsOK = false;
				}

			// Exactly one of the two OK labels is visible afterwards.
			m_LBOK.Visible = m_LimitsOK;
			m_LBOKEmpty.Visible = !m_LimitsOK;
		}

		/// <summary>
		/// sets the visibility of the row "Visible"
		/// </summary>
		private void setRowVisibility()
		{
			// Same visibility logic as in initMembers, run when the "Visible" setting changes.
			m_Visible  = m_NumericSettings.GetBoolValue(m_KeyPrefix + "Visible"); 
			if(m_Visible)
			{
				this.Show();
			}
			else
			{
				this.Hide();
			}
		}

		/// <summary>
		/// resize the row and the awaggons, like DisplaySettings is changed 
		/// </summary>
		public void recalcColumnPositons(int[] lColumnwith)
		{

			m_LBMeasureValue.Width = lColumnwith[(int)ColumnType.Measurevalue];
			m_LBUnit.Width = lColumnwith[(int)ColumnType.Unit];
			m_LBValue.Width = lColumnwith[(int)ColumnType.Value];
			m_LBMin.Width = lColumnwith[(int)ColumnType.Min];
			m_LBMax.Width = lColumnwith[(int)ColumnType.Max];
			m_LBAvg.Width = lColumnwith[(int)ColumnType.Avg];
			m_LBSetpoint.Width = lColumnwith[(int)ColumnType.Setpoint];
			m_LBLimitLo.Width = lColumnwith[(int)ColumnType.LimitLo];
			m_LBLimitHi.Width = lColumnwith[(int)ColumnType.LimitHi];
			m_LBOK.Width = lColumnwith[(int)ColumnType.OK];
			m_LBOKEmpty.Width = lColumnwith[(int)ColumnType.OK];


			m_LBMeasureValue.Location = new Point(getXPos(ColumnType.Measurevalue, lColumnwith),Y_LOCATION_LABLES);
			m_LBUnit.Location		  = new Point(getXPos(ColumnType.Unit, lColumnwith),Y_LOCATION_LABLES);
			m_LBValue.Location		  = new Point(getXPos(ColumnType.Value, lColumnwith),Y_LOCATION_LABLES);
			m_LBMin.Location		  = new Point(getXPos(ColumnType.Min, lColumnwith),Y_LOCATION_LABLES);
			m_LBMax.Location		  = new Point(getXPos(ColumnType.Max, lColumnwith),Y_LOCATION_LABLES);
			m_LBAvg.Location		  = new Point(getXPos(ColumnType.Avg, lColumnwith),Y_LOCATION_LABLES);
			m_LBSetpoint.Location	  = new Point(getXPos(ColumnType.Setpoint, lColumnwith),Y_LOCATION_LABLES);
			m_LBLimitLo.Location	  = new Point(getXPos(ColumnType.LimitLo, lColumnwith),Y_LOCATION_LABLES);
			m_LBLimitHi.Location	  = new Point(getXPos(ColumnType.LimitHi, lColumnwith),Y_LOCATION_LABLES);
			m_LBOK.Location			  = new Point(getXPos(ColumnType.OK, lColumnwith),Y_LOCATION_LABLES);
			m_LBOKEmpty.Location	  = new Point(getXPos(ColumnType.OK, lColumnwith),Y_LOCATION_LABLES);


			int Breit=0;
			foreach (int waagon in lColumnwith)
			{
				Breit += waagon;
			}
			this.Width = Breit + m_SpaceLeft;
		}

		/// <summary>
		/// Handles changes from both the row settings and the device settings. Keys carrying this
		/// row's prefix are rewritten to their "Num_" form, so "NumMonitoring_Color" is matched as
		/// "Num_Color"; "Language_ID" is matched as it is. Any other key is ignored.
		/// </summary>
		public void SettingChanged(object sender, string setting)
		{
			// This row's keys are matched by their "Num_" names, whatever its prefix.
			switch (setting.StartsWith(m_KeyPrefix) ? "Num_" + setting.Substring(m_KeyPrefix.Length) : setting)
			{
				case "Language_ID":   loadStrings();
					                  break;
                case "Num_Color": updateForeColor();
                    break;
                case "Num_MeasVal_ID": UpdateMeasureValue();
                    break;
                case "Num_Unit_ID": UpdateUnit();
                    break;
                case "Num_Visible": setRowVisibility();
					break;
				// Setpoint and both limits share one loader, so a change to any of them re-parses
				// all three.
				case "Num_Setpoint": loadSetpoint();
					break;
				case "Num_LimitLo": loadSetpoint();
					break;
				case "Num_LimitHi": loadSetpoint();
					break;
			}
		}

        private void updateForeColor()
        {
            // Recolors every label, including both OK labels, with the stored ARGB value.
            m_Forecolor = Color.FromArgb((int)m_NumericSettings.GetHexValue(m_KeyPrefix + "Color"));
            this.m_LBMeasureValue.ForeColor = this.m_Forecolor;
            this.m_LBUnit.ForeColor = this.m_Forecolor;
            this.m_LBValue.ForeColor = this.m_Forecolor;
            this.m_LBMin.ForeColor = this.m_Forecolor;
            this.m_LBMax.ForeColor = this.m_Forecolor;
            this.m_LBAvg.ForeColor = this.m_Forecolor;
            this.m_LBSetpoint.ForeColor = this.m_Forecolor;
            this.m_LBLimitLo.ForeColor = this.m_Forecolor;
            this.m_LBLimitHi.ForeColor = this.m_Forecolor;
            this.m_LBOK.ForeColor = this.m_Forecolor;
            this.m_LBOKEmpty.ForeColor = this.m_Forecolor;
        }
        /// <summary>
        /// Buffers every sample of each non-empty batch, but refreshes the labels only once
        /// actualTime has passed m_NextUpdateTime. min, max and avg are displayed as passed in;
        /// only the current value comes from the ring buffer.
        /// </summary>
        public void AddData(double actualTime, MeasurementValueId measureValue, float[] realTimeValues, float min, float max, float avg)
        {
            int cnt = realTimeValues.Length;
            if (cnt > 0)
            {
                // The samples are copied before buffering, so the buffer is filled from this
                // snapshot of the passed array.
                addValuesToRingbuffer((float[])realTimeValues.Clone());
                if (actualTime > m_NextUpdateTime)
                {

                    // The shown value is the mean of the whole buffer, covering roughly the last
                    // DISPLAY_DELAY_TIME of samples.
                    float value = m_CircullarBuffer.Average();
                    float Min = min;
                    float Max = max;
                    float Avg = avg;
                    // Deadband bounds are given in the default unit and are converted along with
                    // the value below.
                    float spanMin = m_MeasValColl.GetMeasVal(m_Measurevalue).DeadbandSpanMin;
                    float spanMax = m_MeasValColl.GetMeasVal(m_Measurevalue).DeadbandSpanMax;


                    // display updates only after half a second
                    m_NextUpdateTime = actualTime + DISPLAY_DELAY_TIME + cnt * DeviceProxy.GetInstance().SamplingRateSeconds;

                    // convert to the needed unit
                    // convert the values only if needed
                    if (m_DefaultUnit_ID != m_Unit_Id)
                    {
                        // The deadband bounds are converted only together with a valid value,
                        // since they are used only when the value is shown.
                        if (!float.IsNaN(value))
                        {
                            value = m_UnitColl.ConvertUnit(m_DefaultUnit_ID, m_Unit_Id, value);
                            spanMin = m_UnitColl.ConvertUnit(m_DefaultUnit_ID, m_Unit_Id, spanMin);
                            spanMax = m_UnitColl.ConvertUnit(m_DefaultUnit_ID, m_Unit_Id, spanMax);
                        }

                        if (!float.IsNaN(Min))
                            Min = m_UnitColl.ConvertUnit(m_DefaultUnit_ID, m_Unit_Id, Min);

                        if (!float.IsNaN(Max))
                            Max = m_UnitColl.ConvertUnit(m_DefaultUnit_ID, m_Unit_Id, Max);

                        if (!float.IsNaN(Avg))
                            Avg = m_UnitColl.ConvertUnit(m_DefaultUnit_ID, m_Unit_Id, Avg);
                    }

                    //draw the labels
                    if (float.IsNaN(value))
                    {
                        m_LBValue.Text = UNVALID_VALUE_String;
                    }
                    else
                    {
                        // Inside the deadband, a value for one of the listed flow or pressure
                        // measurements is replaced by that measurement's default value.
                        float newValueMinusSpan = calculateValuesMinusSpan(value, spanMin, spanMax);
                        m_LBValue.Text = newValueMinusSpan.ToString(m_UnitColl.GetNumericFormatting(m_Measurevalue, m_Unit_Id));
                    }

                    // check change of limit result value 
                    checkLimits();

                    if (float.IsNaN(Min))
                    {
                        m_LBMin.Text = UNVALID_VALUE_String;
                    }
                    else
                    {
                        m_LBMin.Text = Min.ToString(m_UnitColl.GetNumericFormatting(m_Measurevalue, m_Unit_Id));
                    }

                    if (float.IsNaN(Max))
                    {
                        m_LBMax.Text = UNVALID_VALUE_String;
                    }
                    else
                    {
                        m_LBMax.Text = Max.ToString(m_UnitColl.GetNumericFormatting(m_Measurevalue, m_Unit_Id));
                    }

                    if (float.IsNaN(Avg))
                    {
                        m_LBAvg.Text = UNVALID_VALUE_String;
                    }
                    else
                    {
                        m_LBAvg.Text = Avg.ToString(m_UnitColl.GetNumericFormatting(m_Measurevalue, m_Unit_Id));
                    }
                }
            }
        }

        /// <summary>
        /// Writes each sample at the current index and wraps to slot 0 past the end, overwriting
        /// the oldest samples. With 50 slots and the index at 48, a batch of 3 fills 48, 49 and
        /// then 0. Any exception is logged, and the rest of the batch is dropped.
        /// </summary>
        private void addValuesToRingbuffer(float[] lValues)
        {
            try
            {
                foreach (float v in lValues)
                {
                    if (m_CircullarBufferIndex > m_CircullarBuffer.Length - 1) m_CircullarBufferIndex = 0;
                    m_CircullarBuffer[m_CircullarBufferIndex] = v;
                    m_CircullarBufferIndex++;
                }
            }
            catch(Exception exc)
            {
                DebugOutput.WriteDebugException(exc, DebugLevel.Standard);
            }

        }
        /// <summary>
        /// For the five listed measurements, a value strictly between the two bounds is replaced by
        /// the measurement's default value in the selected unit. With bounds -0.05 and 0.05, a
        /// value of 0.02 is replaced and 0.05 is kept. Other measurements pass through unchanged.
        /// </summary>
        private float calculateValuesMinusSpan(float lnewValue, float lspanMin, float lspanMax)
        {
            switch (m_Measurevalue)
            {
                case MeasurementValueId.FLOW_LOW:
                    if (lspanMin < lnewValue & lnewValue < lspanMax) return m_MeasValColl.GetMeasVal(m_Measurevalue).GetDefaultValue(m_Unit_Id);
                    else return lnewValue;
                case MeasurementValueId.FLOW_HIGH:
                    if (lspanMin < lnewValue & lnewValue < lspanMax) return m_MeasValColl.GetMeasVal(m_Measurevalue).GetDefaultValue(m_Unit_Id);
                    else return lnewValue;
                case MeasurementValueId.PRESSURE_DIFF:
                    if (lspanMin < lnewValue & lnewValue < lspanMax) return m_MeasValColl.GetMeasVal(m_Measurevalue).GetDefaultValue(m_Unit_Id);
                    else return lnewValue;
                case MeasurementValueId.PRESSURE_DIFF_HIGHFLOW:
                    if (lspanMin < lnewValue & lnewValue < lspanMax) return m_MeasValColl.GetMeasVal(m_Measurevalue).GetDefaultValue(m_Unit_Id);
                    else return lnewValue;
                case MeasurementValueId.HIGHPRESSURE:
                    if (lspanMin < lnewValue & lnewValue < lspanMax) return m_MeasValColl.GetMeasVal(m_Measurevalue).GetDefaultValue(m_Unit_Id);
                    else return lnewValue;
                default:
                    return lnewValue;
            }
        }

		#endregion

        #region properties
        /// <summary>
        /// These properties return the label texts as currently shown, placeholders included.
        /// </summary>
        public string MeasureValue { get { return m_LBMeasureValue.Text; } }
        public string Unit { get { return m_LBUnit.Text; } }
        public string Value { get { return m_LBValue.Text; } }
        public string Min { get { return m_LBMin.Text; } }
        public string Max { get { return m_LBMax.Text; } }
        public string Avg { get { return m_LBAvg.Text; } }
        public string Setpoint { get { return m_LBSetpoint.Text; } }
        public string LimitLo { get { return m_LBLimitLo.Text; } }
        public string LimitHi { get { return m_LBLimitHi.Text; } }
        /// <summary>
        /// The result of the last checkLimits call; false until a value has passed the limits.
        /// </summary>
        public bool LimitsOK { get { return m_LimitsOK; } }
        #endregion
    }
}
