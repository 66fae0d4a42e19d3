/*
 * Shows a picture of the measuring device with the connector for the selected measurement value
 * highlighted, plus that value's caption, its min and max range and its unit. GetInstance builds
 * at most one control per SensorHighlighterType and caches it in a static field. The constructor's
 * steps must run in order: the image list is filled before any picture is chosen, and the language
 * manager is fetched before strings are loaded. ShowConnectorsDetails first maps the value, and
 * for some values the trigger source setting, to a DeviceConnectionPicId that ShowConnectorsPic
 * turns into an image for the connected device type. It then fills the range labels on the UI
 * thread. Language changes and device agent changes refresh or reset the labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using telvarel.FlowLab.Buffering;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;
using Telerik.WinControls.UI;

namespace telvarel.FlowLab.Gui
{
	/// <summary>
	/// This class creates a custom control (Task Pane Container) to display all available sensors
	/// and their "min" and "max" range value along with the correct picture that
	/// highlights the connector where it has to be connected to.  
	/// </summary>
	public partial class SensorHighlighterUserControl : UserControl, SettingListenerIfc
	{
		#region constants

		/// <summary>
		/// Fixed control width in pixels; InitMembers also uses it to centre the 256-pixel picture:
		/// (300 - 256) / 2 = 22 pixels on the left.
		/// </summary>
		private const int WITH_TASKPANE = 300;
		/// <summary>
		/// Vertical gap in pixels between the bottom of the picture and the top of the range group
		/// box.
		/// </summary>
		private const int SPACE_BETWEEN_PIC_AND_GROUPBOX = 20;
		private const int SPACE_BETWEEN_TOP_AND_PIC = 10;
		private const int SPACE_BETWEEN_GBRANGE_AND_GBSTATISTICS = 10;
		// default
		private const string STARTUP_VALUES = "----";

		#endregion


		#region members
		
		/// <summary>
		/// One cached control per view type, created on first request in GetInstance and then
		/// returned on every later call for that type.
		/// </summary>
		private static SensorHighlighterUserControl s_instanceCurves = null;
		private static SensorHighlighterUserControl s_instanceNumerics = null;
		private static SensorHighlighterUserControl s_instanceTrending = null;

		private MeasurementValueCollection m_measValColl;
		private Model.UnitCollection m_unitColl;
		private LanguageResourceManager m_resourceManager;
		/// <summary>
		/// Stored as int so -1 can mean that ShowRanges has not run yet; LoadStrings reads it to
		/// re-fetch the caption in the new language.
		/// </summary>
		private int m_measureValueId;
		
		#endregion
		
		// sort the enum case statements accordingly
		public enum SensorHighlighterType
		{ 
			/// <summary>
			/// Each value gets its own cached control; CustomizeView shows the statistics box only
			/// for Numerics.
			/// </summary>
			Curves = 0,
			Numerics = 1, 
			Trending = 2,
		};
		
		//delegate for ShowRanges
		private delegate void ShowRangesCallback(MeasurementValueId lMeasureValue,
		                                         Model.Unit lUnit);
		
		// constructor is defined as private
		private SensorHighlighterUserControl(SensorHighlighterType viewType)
		{
			// Order matters: InitImageList fills the list whose ImageSize InitMembers uses for
			// layout, InitMembers sets m_resourceManager before LoadStrings, and
			// ResetConnectorsDetails and CustomizeView read pictures from the filled list.
			InitializeComponent();
			InitImageList();
			InitMembers();
			ResetConnectorsDetails();
			CustomizeView(viewType);
			
			// register for DeviceAgent changed
			DeviceProxy.GetInstance().DeviceAgentChanged += OnDeviceAgentChanged;
		}
		
		/// <summary>
		/// Returns the cached control for the type, building it on the first call, so all callers
		/// asking for the same type share one control and its labels.
		/// </summary>
		public static SensorHighlighterUserControl GetInstance(SensorHighlighterType type)
		{
			switch (type)
			{
				case SensorHighlighterType.Curves :
					return s_instanceCurves ?? (s_instanceCurves = new SensorHighlighterUserControl(type));
				case SensorHighlighterType.Numerics :
					return s_instanceNumerics ?? (s_instanceNumerics = new SensorHighlighterUserControl(type));
				case SensorHighlighterType.Trending :
					return s_instanceTrending ?? (s_instanceTrending = new SensorHighlighterUserControl(type));
				default :
					// Reached only by an int cast to SensorHighlighterType that is not Curves,
					// Numerics or Trending; callers get null and no control is built.
					return null;
			}
		}
		
		/// <summary>
		/// Puts the placeholder into every range and caption label and shows the connector picture
		/// with nothing highlighted for the current device type.
		/// </summary>
		public void ResetConnectorsDetails()
		{
			// set to standard text ("----"),
			m_LB_ValMinRange.Text = STARTUP_VALUES;
			m_LB_ValMaxRange.Text = STARTUP_VALUES;
			m_LB_RangeUnit.Text = STARTUP_VALUES;
			m_LB_Range_Unit1.Text = STARTUP_VALUES;
			m_LB_MeasureValue.Text = STARTUP_VALUES;
			
			// show connectors pic
			ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
		}
		
		/// <summary>
		/// Entry point for a new measurement value; the picture step runs on the caller's thread,
		/// while ShowRanges marshals its label updates to the UI thread itself.
		/// </summary>
		public void ShowConnectorsDetails(MeasurementValueId lMeasureValue, Model.Unit lUnit)
		{
			
			// only if control is visible update is necessary
			if(Visible == false)
			{
				// A hidden control keeps the picture and labels it last showed; they are filled
				// again by the next call made while it is visible.
				return;
			}
			// show connection pic
			ShowConnectorsPicforMeasureValue(lMeasureValue);
			
			// update details
			ShowRanges(lMeasureValue, lUnit);
		}
		
		/// <summary>
		/// Called for changes in the "DeviceSettings" settings this control registers with in
		/// InitMembers; only "Language_ID" triggers a reload, and any other setting name is
		/// ignored.
		/// </summary>
		public void SettingChanged(object sender, string setting)
		{
			if(setting == "Language_ID")
			{
				LoadStrings();
			}
		}
		
		/// <summary>
		/// Executed when a valid device is found and assigned as device agent
		/// </summary>
		private void OnDeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
		{
			// reset SensorHighlighter
			ResetConnectorsDetails();
		}
		
		/// <summary>
		/// Builds three picture sets in a fixed order; ShowConnectorsPic picks pictures by
		/// position, so the first seven entries and the next seven must keep this order.
		/// </summary>
		private void InitImageList()
		{
			// set same color depth and size as image resources
			m_imageListConnectors.ColorDepth = ColorDepth.Depth32Bit;	// to have transparent images
			// Set before any image is added, so each picture is stored at 256 x 205 with 32-bit
			// depth, which keeps its transparency.
			m_imageListConnectors.ImageSize = new Size(256,205);
			
			// add images
			// FlowAnalyser
			m_imageListConnectors.Images.Add("FA_00", Resources.FA_00_Connectors_NoHighlight);
			m_imageListConnectors.Images.Add("FA_01", Resources.FA_01_Connectors_FlowLow);
			m_imageListConnectors.Images.Add("FA_02", Resources.FA_02_Connectors_FlowHigh);
			m_imageListConnectors.Images.Add("FA_03", Resources.FA_03_Connectors_PressureHwOption);
			m_imageListConnectors.Images.Add("FA_04", Resources.FA_04_Connectors_PressureDiffHwOption);
			m_imageListConnectors.Images.Add("FA_05", Resources.FA_05_Connectors_PressureHigh);
			m_imageListConnectors.Images.Add("FA_06", Resources.FA_06_Connectors_PressureDiff);
			
			// citrex
			m_imageListConnectors.Images.Add("CITREX_00", Resources.CITREX_00_Connectors_NoHighlight);
			// Positions 1, 3 and 4 of the Citrex set reuse the no-highlight picture, so a Citrex
			// device shows no highlighted connector for the ids at those offsets.
			m_imageListConnectors.Images.Add("CITREX_01", Resources.CITREX_00_Connectors_NoHighlight);
			m_imageListConnectors.Images.Add("CITREX_02", Resources.CITREX_02_Connectors_FlowHigh);
			m_imageListConnectors.Images.Add("CITREX_03", Resources.CITREX_00_Connectors_NoHighlight);
			m_imageListConnectors.Images.Add("CITREX_04", Resources.CITREX_00_Connectors_NoHighlight);
			m_imageListConnectors.Images.Add("CITREX_05", Resources.CITREX_05_Connectors_PressureHigh);
			m_imageListConnectors.Images.Add("CITREX_06", Resources.CITREX_06_Connectors_PressureDiff);
			
			// PF300Pro
			m_imageListConnectors.Images.Add("FA_Pro_00", Resources.FlowAnalyser_Pro_NoSensorHighlight);
			m_imageListConnectors.Images.Add("FA_Pro_01", Resources.FlowAnalyser_Pro_UltraLowFlow);
			m_imageListConnectors.Images.Add("FA_Pro_02", Resources.FlowAnalyser_Pro_Flow);
			m_imageListConnectors.Images.Add("FA_Pro_03", Resources.FlowAnalyser_Pro_PHigh);
			m_imageListConnectors.Images.Add("FA_Pro_04", Resources.FlowAnalyser_Pro_PDiffHigh);
			m_imageListConnectors.Images.Add("FA_Pro_05", Resources.FlowAnalyser_Pro_PDiffLow);
		}
		
		/// <summary>
		/// Every view starts with the unhighlighted picture and the range box; only Numerics also
		/// shows the statistics box with its reset button.
		/// </summary>
		private void CustomizeView(SensorHighlighterType viewType)
		{
			switch(viewType)
			{
				case SensorHighlighterType.Numerics:
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					m_PicturePanel.Show();
					m_GB_Range.Show();
					m_GB_Statistics.Show();
					break;
					
				case SensorHighlighterType.Curves:
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					m_PicturePanel.Show();
					m_GB_Range.Show();
					// Curves hides the statistics box, so its reset button cannot be clicked in
					// this view.
					m_GB_Statistics.Hide();
					break;
				
				case SensorHighlighterType.Trending:
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					m_PicturePanel.Show();
					m_GB_Range.Show();
					m_GB_Statistics.Hide();
					break;
					
				default:
					// nothing to do
					break;
			}
		}
		
		/// <summary>
		/// Lays out the picture and both group boxes from the image size, then fetches the shared
		/// model and language instances and loads the texts.
		/// </summary>
		private void InitMembers()
		{
			// calc the borders right and left to put the pic in the middle of taskpane container            
			int widthTaskPane = WITH_TASKPANE;
			int widthPicture = m_imageListConnectors.ImageSize.Width;
			// With a 300-pixel control and a 256-pixel picture this gives 22, the left edge used
			// for the picture and both group boxes.
			int leftForPic = (widthTaskPane - widthPicture) / 2;

			m_PicturePanel.Dock = DockStyle.Fill;
			m_PictureBox_DeviceConnecters.Dock = DockStyle.None;
			m_PictureBox_DeviceConnecters.Size = m_imageListConnectors.ImageSize;
			m_PictureBox_DeviceConnecters.Location = new Point(leftForPic, SPACE_BETWEEN_TOP_AND_PIC);
			
			// set width and all to user control width so that child(m_PictureBox_DeviceConnecters) will completely shown in user control
			Width = WITH_TASKPANE;
			
			// Top of the range box is 10 + 20 + 205 = 235, just below the picture.
			m_GB_Range.Location = new Point(leftForPic, SPACE_BETWEEN_TOP_AND_PIC + SPACE_BETWEEN_PIC_AND_GROUPBOX + m_imageListConnectors.ImageSize.Height);
			m_GB_Range.Width =  m_imageListConnectors.ImageSize.Width;
			// Uses the range box height from the designer (104) plus a 10-pixel gap, so the
			// statistics box starts at 235 + 104 + 10 = 349.
			m_GB_Statistics.Location = new Point(leftForPic, SPACE_BETWEEN_TOP_AND_PIC + SPACE_BETWEEN_PIC_AND_GROUPBOX + m_imageListConnectors.ImageSize.Height+m_GB_Range.Height+SPACE_BETWEEN_GBRANGE_AND_GBSTATISTICS);
			m_GB_Statistics.Width =  m_imageListConnectors.ImageSize.Width;

			// get needed instances
			m_measValColl = MeasurementValueCollection.GetInstance();
			m_unitColl = Model.UnitCollection.getInstance();
			m_resourceManager = LanguageResourceManager.GetInstance();

			// register Listener for changing language
			SettingsFactory.GetNamedSettings("DeviceSettings").AddSettingListener(this);
			
			// set measure value id to an invalid value to detect the first call
			m_measureValueId = -1;
			
			// Runs after m_resourceManager is set; m_measureValueId is still -1 here, so the
			// caption label keeps its text.
			LoadStrings();
		}

		/// <summary>
		/// Re-reads all translated texts; the caption is refreshed only after ShowRanges has stored
		/// a measurement value id, while the numeric range labels are not touched.
		/// </summary>
		private void LoadStrings()
		{
			// labels/buttons
			m_GB_Range.Text = m_resourceManager.GetString("Range");
			// Adds ". :" after the translated word, so a resource text "Min" appears as "Min. :".
			m_LB_Title_Min.Text =m_resourceManager.GetString("Min") + ". :";
			m_LB_Title_Max.Text =m_resourceManager.GetString("Max") + ". :";
			m_GB_Statistics.Text = m_resourceManager.GetString("Statistics");
			m_BT_ResetStatistics.Text = m_resourceManager.GetString("ResetStatistics");
			
			// reset strings only if connectors details are already shown
			if(m_measureValueId != -1)
			{
				// measurement value string
				m_LB_MeasureValue.Text = m_measValColl.GetMeasVal((MeasurementValueId) m_measureValueId).Caption;
			}
		}
		
		/// <summary>
		/// Fills min, max, both unit labels and the caption for one measurement value in the given
		/// unit.
		/// </summary>
		private void ShowRanges(MeasurementValueId lMeasureValue, Model.Unit lUnit)
		{
			// show new minimum range and maximum range
			// called by the appropriate handler where the new sample data have arrived
			
			// trying to access a control on the wrong thread can casue by a nondetermistic exception 
			if (m_LB_ValMinRange.InvokeRequired)
			{
				// Invoke blocks until the UI thread has re-entered ShowRanges with the same
				// arguments, where InvokeRequired is false and the else branch runs.
				ShowRangesCallback c = ShowRanges;
				Invoke(c, new object[] { lMeasureValue, lUnit });
			}
			else
			{
				// Saved first so a later language change can re-read the caption for this value.
				m_measureValueId = (int) lMeasureValue;
				// Range values are converted to the requested unit and formatted with the pattern
				// the unit collection gives for this value and unit pair.
				m_LB_ValMinRange.Text = m_measValColl.GetMeasVal(lMeasureValue).
					GetMinRange(lUnit).ToString(m_unitColl.GetNumericFormatting(lMeasureValue, lUnit));
				
				m_LB_ValMaxRange.Text = m_measValColl.GetMeasVal(lMeasureValue).
					GetMaxRange(lUnit).ToString(m_unitColl.GetNumericFormatting(lMeasureValue, lUnit));
				
				// Both unit labels get the same text; one sits to the right of the min value and
				// the other to the right of the max value.
				m_LB_RangeUnit.Text = m_unitColl.GetUnitString(lUnit);
				m_LB_Range_Unit1.Text = m_unitColl.GetUnitString(lUnit);
				
				m_LB_MeasureValue.Text = m_measValColl.GetMeasVal(lMeasureValue).Caption;
			}
		}

		/// <summary>
		/// Picks the connector picture for a measurement value; breath-derived values follow the
		/// flow sensor chosen by the trigger source setting.
		/// </summary>
		private void ShowConnectorsPicforMeasureValue(Model.MeasurementValueId lMeasureValue)
		{
			// show selected picture that highlights the sensore connector to use
			// dependent on trigger source and selected measure value
			TriggerSourceId triggerSource = (TriggerSourceId)DeviceSettings.GetInstance().GetIntValue("TriggerSource");

			// Fixed before the value switch; InternHf and ExternHf give FlowHigh, InternLf and
			// ExternLf give FlowLow, and any other trigger source gives NoHighlight.
			DeviceConnectionPicId deviceConnectionPicFlow;
			switch (triggerSource)
			{
				case TriggerSourceId.InternHf:
					deviceConnectionPicFlow = DeviceConnectionPicId.FlowHigh;
					break;
				case TriggerSourceId.InternLf:
					deviceConnectionPicFlow = DeviceConnectionPicId.FlowLow;
					break;
				case TriggerSourceId.ExternHf:
					deviceConnectionPicFlow = DeviceConnectionPicId.FlowHigh;
					break;
				case TriggerSourceId.ExternLf:
					deviceConnectionPicFlow = DeviceConnectionPicId.FlowLow;
					break;
				default:
					deviceConnectionPicFlow = DeviceConnectionPicId.NoHighlight;
					break;
			}

			// switch on Hardware or software option 
			bool triggerMask = !(SoftwareFeatureAvailability.GetInstance().PressureVacuumAvailable || SoftwareFeatureAvailability.GetInstance().PressureLowAvailable);
			// When neither the vacuum nor the low pressure feature is available, the plain
			// PressureDiff picture is used; otherwise the hardware option picture is used.
			DeviceConnectionPicId deviceConnectionPicDiff = triggerMask ? DeviceConnectionPicId.PressureDiff : DeviceConnectionPicId.PressureDiffHwOption;

			switch (lMeasureValue)
			{
				case MeasurementValueId.FLOW_LOW :
					ShowConnectorsPic(DeviceConnectionPicId.FlowLow);	// low flow connector
					break;
					
				case MeasurementValueId.FLOW_HIGH :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);	// high flow connector
					break;
					
				case MeasurementValueId.PRESSURE_LOW :
					ShowConnectorsPic(DeviceConnectionPicId.PressureHwOption);	// low pressure connector
					break;
					
				case MeasurementValueId.PRESSURE_HIGHFLOW :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);	// pressure connector at high flow
					break;
					
				case MeasurementValueId.OXYGEN :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);	// one of flow connectors
					break;
					
				case MeasurementValueId.TEMPERATURE :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);	// one of flow connectors
					break;
					
				case MeasurementValueId.HUMIDITY :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);	// one of flow connectors
					break;

					// case PRESSURE_DIFF dependet of hw or sw option
				case MeasurementValueId.PRESSURE_DIFF :
					// The only case that uses the feature-dependent picture computed above.
					ShowConnectorsPic(deviceConnectionPicDiff);
					break;

				case MeasurementValueId.PRESSURE_VACUUM :
					ShowConnectorsPic(DeviceConnectionPicId.PressureHwOption);	// low pressure connector
					break;

					// Flow calculated out of pressure
				case MeasurementValueId.PRESSURE_DIFF_HIGHFLOW :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);	
					break;

				case MeasurementValueId.PRESSURE_DIFF_LOWFLOW :
					ShowConnectorsPic(DeviceConnectionPicId.FlowLow);
					break;

					// Pressure calculated out of flow
				case MeasurementValueId.PRESSURE_DIFF_HIGH :
					ShowConnectorsPic(DeviceConnectionPicId.PressureDiffHigh);
					break;

				case MeasurementValueId.PRESSURE_DIFF_LOW :
					ShowConnectorsPic(DeviceConnectionPicId.PressureDiffLow);
					break;

				case MeasurementValueId.PRESSURE_DIFF_EXTERNAL :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.HIGHPRESSURE :
					ShowConnectorsPic(DeviceConnectionPicId.PressureHigh);	// high pressure connector
					break;

				case MeasurementValueId.PRESSURE_AMBIENT :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.VOLUME_HIGH_FLOW :
					ShowConnectorsPic(DeviceConnectionPicId.FlowHigh);
					break;

				case MeasurementValueId.VOLUME_LOW_FLOW :
					ShowConnectorsPic(DeviceConnectionPicId.FlowLow);	
					break;

				// This and the following volume, pressure, time, ratio and IPAP cases use the
				// trigger-dependent flow picture, so for example an InternLf trigger source
				// highlights the low flow connector.
				case MeasurementValueId.PEAK_FLOW_INSP :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.PEAK_FLOW_EXP :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.CO2_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.N2O_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.O2_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);	
					break;

				case MeasurementValueId.HALOTHANE_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.ENFLURANE_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.ISOFLURANE_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.SEVOFLURANE_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.DESFLURANE_IRMA :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;

				case MeasurementValueId.VTI :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.VTE :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.VE :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.VI :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.MEAN_PRESSURE :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.PEAK_PRESSURE :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.PEEP_CPAP :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.INSP_TIME :
					ShowConnectorsPic(deviceConnectionPicFlow);	
					break;

				case MeasurementValueId.EXP_TIME :
					ShowConnectorsPic(deviceConnectionPicFlow);
					break;

				case MeasurementValueId.I_TO_E :
					ShowConnectorsPic(deviceConnectionPicFlow);
					break;

				case MeasurementValueId.TI_OVER_TCYCLE :
					ShowConnectorsPic(deviceConnectionPicFlow);
					break;

				case MeasurementValueId.IPAP :
					ShowConnectorsPic(deviceConnectionPicFlow);
					break;

				// Any measurement value not listed above shows the device with no connector
				// highlighted.
				default :
					ShowConnectorsPic(DeviceConnectionPicId.NoHighlight);
					break;
			}
		}
		
		/// <summary>
		/// Shows the connectors pic.
		/// </summary>
		private void ShowConnectorsPic(DeviceConnectionPicId lPicture)
		{
			// get device type
			DeviceType lDeviceType = DeviceProxy.GetInstance().DeviceToConnect.DeviceType;
			// The id's integer value is used as a position in the image list; for example, if the
			// id converts to 2, the list entry "FA_02" is shown.
			int index = (int) lPicture;

			// Assigned for every device type first; the Citrex and PF300Pro branches below replace
			// it.
			m_PictureBox_DeviceConnecters.Image = m_imageListConnectors.Images[index];
			// Depending on device type display the right connectors    
			if (lDeviceType == DeviceType.Citrex)
			{
				// Skips the seven entries of the first set to reach the Citrex entry with the same
				// suffix, so position 2 becomes 9, which is "CITREX_02".
				index += 7;
				
				m_PictureBox_DeviceConnecters.Image = m_imageListConnectors.Images[index];
			}
			else if (lDeviceType == DeviceType.PF300Pro)
			{
				// PF300Pro pictures are taken straight from resources by id instead of by list
				// position.
				switch (lPicture)
				{
					case DeviceConnectionPicId.NoHighlight:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_NoSensorHighlight;
						break;
					case DeviceConnectionPicId.FlowLow:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_UltraLowFlow;
						break;
					case DeviceConnectionPicId.FlowHigh:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_Flow;
						break;
					case DeviceConnectionPicId.PressureHigh:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_PHigh;
						break;
					case DeviceConnectionPicId.PressureDiffHigh:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_PDiffHigh;
						break;
					case DeviceConnectionPicId.PressureDiffLow:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_PDiffLow;
						break;
					// PressureHwOption, PressureDiff, PressureDiffHwOption and any other id show
					// the PF300Pro picture with no sensor highlighted.
					default:
						m_PictureBox_DeviceConnecters.Image = Resources.FlowAnalyser_Pro_NoSensorHighlight;
						break;
				}
			}
		}

		/// <summary>
		/// Sets the same white background the designer assigns, this time when the control loads.
		/// </summary>
		private void clsTaskPainContainer_Load(object sender, EventArgs e)
		{
			BackColor = Color.White;
		}

		private void m_BT_ResetStatistics_Click(object sender, EventArgs e)
		{
			// Clears the statistics held by the shared buffer container; the button is visible
			// only in the Numerics view.
			BlockDataSetBufferContainer.GetInstance().ClearStatistics();
		}

	}
}
