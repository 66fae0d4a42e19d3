using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Model;

using telvarel.FlowLab.DataProcessing;
using telvarel.FlowLab.Trending;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Commands;




namespace telvarel.FlowLab.Gui.Trending
{
	/// <summary>
    /// Functionality for day trending view.
    /// </summary>
	public class TrendingUserControl : UserControl , SettingListenerIfc , RealTimeValueListenerIfc , TrendingIfc
	{

		#region private variables

       private readonly char TAB_DELIMITER = Convert.ToChar(9);
       private readonly Color BACKCOLOR_PRINTOUT = Color.White;
       private readonly Color FORECOLOR_PRINTOUT = Color.Black;

       private Color m_BackColor;

       private Color m_ForeColor;

		protected static TrendingUserControl m_instance;
		
		private const float SAVE_INTERVALL = 10;
		private const int MAXxYAXESxSPAN = 100;					
		
		public const int YAXES_TITLE_COUNTER = 3;			
		public const int PRECISION_YLABEL = 3;
		private const int ACTIVE_CURSOR = 0;
		private const string OPEN_DIALOG_FILTER = "(*.cfg)|*.cfg";			
		private const float ZOOM_TO_FIT_INTERVALL = 0.5f;		
		private const float TITLE_MARIGIN = 0.2f;
		private const int PENLINE_WIDTH = 2;
		private const int CURSORLINE_WIDTH = 2;
		private const string EXTENSION_TREND_PROPERTIES_FILE = "cfg";			
		private const string CRLF = "\r\n";
		private const int COLOR_BACKGROUND_RGB_SUM_BRIGHT = 500;
		

		protected RealTimeValueProducerIfc m_Device;
        
		protected bool   m_ConfigIsDifferent;
		protected double m_StartTime;               
		protected float m_MaxTrendTime;				
		protected bool m_TrendingInProcess;
		protected double m_ActualTime;
		protected double m_NextDataAddTime;		
		protected float m_TrendRecIntervall;		
		protected UnitCollection m_UnitColl;
        protected LanguageResourceManager m_ResourceManager;
		protected MeasurementValueCollection m_MeasValColl;
        private SettingsIfc[] m_TrendingSettings = new TrendingSettings[10];
        protected SettingsIfc m_Session;
		protected MeasurementValueId[] m_MeasurevalueArray = new MeasurementValueId[10];

        private AxiPlotLibrary.AxiPlotX m_PanelYt;
        private StatusBar pnlStatusbar;
        private StatusBarPanel pnlStatusbarStarttime;
        private StatusBarPanel pnlStatusbarFileName;
        protected SettingsIfc m_DeviceSettings;
        //controls the Y axes count and max trend values at the same time
        protected ArrayList m_TrendingValues = new ArrayList();
        protected ArrayList m_convertedTrendingValues = new ArrayList();
		protected ArrayList m_VisibleTrendMeasValues = new ArrayList();		//visible measure values
		protected ArrayList m_VisibleUnitArray = new ArrayList();			//visible unit values
		protected string m_LogStartTime = "";									//startime of the measurement
		protected string m_LogFilename = "";									//last used filename for trending
		protected string m_Note = "";										//note displayed in the status bar
        private StatusBarPanel pnlStatusbarNote;
		protected string m_AnnotationXAxe = "";								//the X Achse annotation
        private TrendingLogFile m_TrendigLogFile;
        private int m_ringBufferSizePerChannel;
        private CultureInfo m_CultureInfo;


        #endregion

		#region public methods	

		/// <summary>
        /// Gets the singleton.
		/// </summary>
		/// <returns>singleton instance</returns>
		public static TrendingUserControl GetInstance()
		{
			// Lazily creates the single instance; there is no locking, so it is meant for use from
			// the UI thread.
			if (m_instance == null)
			{
				m_instance = new TrendingUserControl();
			}
			return m_instance;
			
		}

		/// <summary>
        /// Handles screen resize.
		/// </summary>
		/// <param name="lMasterwindwoWidth">new main window width to be used by content area</param>
		/// <param name="lMasterwindowHeight">new main window height to be used by content area</param>
		public void redrawPanels(int lMasterwindwoWidth, int lMasterwindowHeight)
		{
			this.Height = lMasterwindowHeight;
			this.Width = lMasterwindwoWidth;

		}


		/// <summary>
        /// Start trending 
		/// </summary>
        public void StartLogging()
        {
             // The configuration is applied first, so the axes, channels and buffers below match
             // the current settings.
             updateFromTrendConfig();
             m_PanelYt.ClearAllData();
             // The next row is due at elapsed time 0, so the first complete set is plotted at
             // once.
             m_NextDataAddTime = 0;
             // Buffer sizes are set after updateFromTrendConfig, which may have rebuilt the
             // channels.
             ApplyRingBufferSize();
             // Elapsed time restarts from the last time AddData stored.
             m_StartTime = m_ActualTime;
             LogStartTime = System.DateTime.Now.ToString(m_ResourceManager.GetString("DateTimeFormat02A"));
			m_TrendingInProcess = true;
            // Loading trend files is blocked for the duration of the run and allowed again in
            // StopLogging.
            CmdTrendLoad.GetInstance().Executable = false;
            m_TrendigLogFile.WriteTrendingHeader();
			
            try
            {
                // Sets how many rows are buffered before a write, covering SAVE_INTERVALL seconds;
                // e.g. a 0.5 s interval gives 20. A zero interval makes the float division give
                // infinity, and the cast result is not meaningful.
                m_PanelYt.LogBufferSize = (int)(SAVE_INTERVALL / m_TrendRecIntervall);
            }

            catch (Exception e)
            {
                ErrorHandler.WriteError("Unable to start logging", e);
            }

			// The toolbar and X axis are locked during the run so the user cannot zoom or scroll
			// the live chart.
			m_PanelYt.get_ToolBar(0).Enabled = false;
			m_PanelYt.get_XAxis(0).Enabled = false;
			m_PanelYt.LogActivate(true);

		}


		/// <summary>
        /// Stop trending 
		/// </summary>
        public void StopLogging()
        {
			m_TrendingInProcess = false;
			m_StartTime = 0;
			if (m_PanelYt.LoggingActive)
			{
				m_PanelYt.LogDeactivate();
			}
			// Once the run has stopped, every Y axis is fitted to the complete recorded data.
			zoomAllAxesToFit();
			
			m_PanelYt.get_ToolBar(0).Enabled = true;
			m_PanelYt.get_XAxis(0).Enabled = true; 			
			
			//create a cfg file automatically
			SaveTrendFiles(m_LogFilename);

            CmdTrendLoad.GetInstance().Executable = true;

        }


		/// <summary>
		/// Deregister all registered trending values.
		/// </summary>
		public DialogResult deregisterAllVisibleTrends()
		{
			return deregisterAllVisibleTrends(false);
		}

		/// <summary>
		/// Deregister all registered trending values.
		/// </summary>
		/// <param name="calledOnAppShutdown">if <c>true</c> the trending can be interrupted if requested</param>
		public DialogResult deregisterAllVisibleTrends(bool calledOnAppShutdown)
		{
			DialogResult lResult = DialogResult.Yes;
			// When no run is active, no question is asked and the listeners are always removed.
			if (m_PanelYt.LoggingActive)
			{
				if (calledOnAppShutdown)
				{
					// At shutdown the user may keep the run going; answering No leaves the
					// listeners registered and returns No to the caller.
					lResult = MessageBox.Show(m_ResourceManager.GetString("MessageTrendingRunningOnShutdown"), m_ResourceManager.GetString("Trending"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if (lResult == DialogResult.Yes)
					{
						TrendingConfigurationUserControl.GetInstance(0).StopTrending();
					}				
				}
				else
				{
					TrendingConfigurationUserControl.GetInstance(0).StopTrending();
					MessageBox.Show(m_ResourceManager.GetString("MessageTrendingStopped"), m_ResourceManager.GetString("Trending"));
				}				
				
			}
			if (lResult == DialogResult.Yes)
			{
				// Ids that appear in more than one slot are removed only once, matching the single
				// registration.
				foreach (MeasurementValueId lMeasurementValueId in getPureRegisterMeasureValues(m_VisibleTrendMeasValues))
				{
					m_Device.RemoveRtvListener(this, lMeasurementValueId);
				}				
			}
			return lResult;
		}

		private ArrayList getPureRegisterMeasureValues(ArrayList lArraylist)
		{
			ArrayList lPureRegisterMeasureValues = new ArrayList();
			// Keeps the first occurrence of each id and preserves the input order.
			foreach (MeasurementValueId lMeasurementValueId in lArraylist)
			{
				if (!lPureRegisterMeasureValues.Contains(lMeasurementValueId))
				{
					lPureRegisterMeasureValues.Add(lMeasurementValueId);
				}
			}
			return lPureRegisterMeasureValues;
		}

		/// <summary>
		/// Get the Trending visible trend measure values from SESSION SETTINGS.
		/// Set the valid trend measure values.
		/// </summary>
		private void initVisibleTrends()
		{
			//Visibletrends
            m_VisibleTrendMeasValues.Clear();
			// All ten setting slots are scanned in index order, and the visible ones are appended,
			// so list index matches axis index.
			for (int i = 0; i < m_TrendingSettings.Length; i++)
			{
				
                if (m_TrendingSettings[i].GetBoolValue("Trending_Visible"))
				{
                    m_VisibleTrendMeasValues.Add(m_TrendingSettings[i].GetIntValue("Trending_MeasVal_ID"));
				}				
			}
			// TrimToSize only frees spare capacity; the list order is unchanged.
			m_VisibleTrendMeasValues.TrimToSize();

		}

       /// <summary>
        /// Get all visible units from session settings
        /// </summary>
        private void initVisibleUnits()
        {
            m_VisibleUnitArray.Clear();
            for (int i = 0; i < m_TrendingSettings.Length; i++)
            {

                if (m_TrendingSettings[i].GetBoolValue("Trending_Visible"))
                {
                    m_VisibleUnitArray.Add(m_TrendingSettings[i].GetIntValue("Trending_Unit_ID"));
                }
            }
            m_VisibleUnitArray.TrimToSize();
        }

        private void initBackColor()
        {
            m_BackColor = Color.FromArgb((int)SessionSettings.getInstance().GetHexValue("Trend_Backcolor_Color"));
            // A background whose R+G+B sum exceeds 500 (out of 765) counts as bright and gets
            // black text; e.g. 200,200,200 gives 600, so black is used.
            if ((m_BackColor.R + m_BackColor.G + m_BackColor.B) > COLOR_BACKGROUND_RGB_SUM_BRIGHT)
            {
                //dark letters on brigth background
                m_ForeColor = Color.Black;                
            }
            else
            {
                //brigth letters on dark background
                m_ForeColor = Color.White;                
            }
            
            //set Backcolor
            m_PanelYt.BackGroundColor = m_BackColor;
        
            //correct all axes x/y and its legend with the background color
            m_PanelYt.get_XAxis(0).LabelsFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            // The chart colour properties expect BGR order, so every colour is converted first.
            m_PanelYt.get_XAxis(0).ScaleLinesColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_XAxis(0).TitleFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_Legend(0).FontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
   
            m_PanelYt.get_Labels(0).FontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);

            //Adapt the Yaxis to the background
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                // Only axes of visible trends are recoloured; this must run after
                // initStackableAxes so that these axes exist.
                m_PanelYt.get_YAxis(i).TitleFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(i).ScaleLinesColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(i).LabelsFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                
            }
        }

        private void InitGridlineColor()
        {
	      m_PanelYt.get_DataView(0).GridLineColor = SessionSettings.getInstance().GetHexValue("Trend_Gridline_Color");
        }

        private void InitFonts()
        {
            // The SAVE_INTERVALL value 10 is used here as a font size in points.
            m_PanelYt.AnnotationDefaultFont = new Font("Segoe UI Light",SAVE_INTERVALL ,FontStyle.Regular, GraphicsUnit.Point);
            m_PanelYt.TitleFont = new Font("Segoe UI Light", 14, FontStyle.Regular, GraphicsUnit.Point);
            m_PanelYt.HintsFont = new Font("Segoe UI Light",SAVE_INTERVALL,FontStyle.Regular,GraphicsUnit.Point);

            m_PanelYt.get_XAxis(0).LabelsFont.Name = "Segoe UI Light";
            m_PanelYt.get_YAxis(0).LabelsFont.Name = "Segoe UI Light";
            m_PanelYt.get_XAxis(0).TitleFont.Name= "Segoe UI Light"; 
            m_PanelYt.get_YAxis(0).TitleFont.Name= "Segoe UI Light";
            m_PanelYt.get_Legend(0).Font.Name = "Segoe UI Light";
            
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                m_PanelYt.get_YAxis(i).LabelsFont.Name = "Segoe UI Light";
                m_PanelYt.get_YAxis(i).TitleFont.Name = "Segoe UI Light";
            }

        }

        private void initTitle()
        {
            string lTitleString = SessionSettings.getInstance().GetStringValue("Trend_Title");
            m_PanelYt.TitleText = lTitleString;
            m_PanelYt.TitleMargin = TITLE_MARIGIN;
            // An empty title string hides the title area.
            m_PanelYt.TitleVisible = lTitleString.Length > 0;
        }
 
		/// <summary>
		/// Set the XAxis span and different axis properties.
		/// </summary>
		private void initPlotComponent()
		{
			//Xaxe
			m_PanelYt.get_XAxis(0).TitleFont.Bold = false;

			//Enable legend value
			m_PanelYt.get_Legend(0).ShowColumnYValue = true;
			
			//adjust the Yaxes
            initStackableAxes();

            //Set the colors
            initBackColor();
            // Colours are applied after the axes and channels are rebuilt, because rebuilding
            // replaces the channels.
            UpdateColor();

			updateStrings();
			updateTrendingTime();
			updateTrendingRecIntervall();			
            updateStatusbar();
            updateTrendingYGridLinesVisibility();
          
		}

        ///<sumamry>
        /// Adjust trending if configuration was changed
        ///</summary>
        public void updateFromTrendConfig()
        {
           
            // Nothing is rebuilt unless ConfigIsDifferent was set; the flag is cleared once the
            // rebuild is done.
            if (m_ConfigIsDifferent)
            {
                //stop trending listeners
                deregisterAllVisibleTrends();

                //update the config
                initVisibleTrends();
                initVisibleUnits();
                
                //apply changes
                initPlotComponent();
                registerVisbleTrends();
                initTrendingValues();
                UpdateColor();
                initTitle();
                initBackColor();
                updateTrendingTime();
                updateTrendingRecIntervall();
                updateTrendingRecIntervall();
                updateStrings();

                m_LogStartTime = "";
                // Clearing the start time makes the status bar show a fresh, unlogged chart.

                m_ConfigIsDifferent = false;

                updateStatusbar();
            }
            
        }

        private void updateTrendingTime()
        {
            // While a run is active the span is left unchanged, so the running chart and the stop
            // time stay the same; changes made during the run take effect at the next call.
            if (!m_TrendingInProcess)
            {
                if (m_Session.GetIntValue("TrendXResolution") == 0)
                {
                        // Span is in hours: e.g. 1 h 30 min gives 1.5. The /60f division keeps the
                        // minutes fractional.
                        m_PanelYt.get_XAxis(0).Span = (m_Session.GetIntValue("TrendRecHours") + (m_Session.GetIntValue("TrendRecMinutes") / 60f));
						m_AnnotationXAxe = m_ResourceManager.GetString("Time", m_CultureInfo) + " [" + m_ResourceManager.GetString("ShortHours", m_CultureInfo) + "]";
                }
                if (m_Session.GetIntValue("TrendXResolution") == 1)
                {
						// Span is in minutes: e.g. 1 h 30 min gives 90.
						m_PanelYt.get_XAxis(0).Span = (m_Session.GetIntValue("TrendRecHours") * 60) + (m_Session.GetIntValue("TrendRecMinutes"));
						m_AnnotationXAxe = m_ResourceManager.GetString("Time", m_CultureInfo) + " [" + m_ResourceManager.GetString("ShortMinutes", m_CultureInfo) + "]";
                }
                if (m_Session.GetIntValue("TrendXResolution") == 2)
                {
                        // Span is in seconds: e.g. 1 h 30 min gives 5400.
                        m_PanelYt.get_XAxis(0).Span = (m_Session.GetIntValue("TrendRecHours") * 3600) + (m_Session.GetIntValue("TrendRecMinutes") * 60);
						m_AnnotationXAxe = m_ResourceManager.GetString("Time", m_CultureInfo) + " [" + m_ResourceManager.GetString("S", m_CultureInfo) + "]";
                }
	            m_PanelYt.get_XAxis(0).Title = m_AnnotationXAxe;
                m_PanelYt.get_XAxis(0).TitleShow = true;	
		        // Changing the time base makes the plotted data invalid, so the chart is cleared.
		        m_PanelYt.ClearAllData();
                // The stop limit is always in seconds, whatever the display resolution; AddData
                // compares it with elapsed seconds.
                m_MaxTrendTime = (m_Session.GetIntValue("TrendRecHours") * 3600) + (m_Session.GetIntValue("TrendRecMinutes") * 60);
            }
        }

		private void updateStrings()
		{
			int lYaxisCounter = 0;
			initCultureInfo();
            updateStatusbar();
			updateTrendingTime();
            // The Y-axis counter advances only for visible slots, so it follows the same order as
            // initVisibleTrends.
            for (int i = 0; i < m_TrendingSettings.Length; i++)
			{
                if ((m_TrendingSettings[i].GetBoolValue("Trending_Visible")))
                {

                    try
                    {
                        m_PanelYt.get_YAxis(lYaxisCounter).Title = MeasurementValueHelper.GetInstance().GetMeasurementValueCaption((MeasurementValueId)m_TrendingSettings[i].GetIntValue("Trending_MeasVal_ID"), m_CultureInfo)
                        + " [" + m_ResourceManager.GetString(((Unit)m_TrendingSettings[i].GetIntValue("Trending_Unit_ID")).ToString(),m_CultureInfo) + "]";
                    }
                    catch
                    {
                        // If the localised caption or unit lookup throws, the plain collection
                        // caption and unit string are used instead.
                        m_PanelYt.get_YAxis(lYaxisCounter).Title = m_MeasValColl.GetMeasVal((MeasurementValueId)m_TrendingSettings[i].GetIntValue("Trending_MeasVal_ID")).Caption
                        + " [" + m_UnitColl.GetUnitString((Unit)m_TrendingSettings[i].GetIntValue("Trending_Unit_ID")) + "]";
                    }
                    m_PanelYt.get_YAxis(lYaxisCounter).TitleFont.Bold = false;
                    // The channel title copies the axis title so that the legend shows the same
                    // text.
                    m_PanelYt.get_Channel(lYaxisCounter).TitleText = m_PanelYt.get_YAxis(lYaxisCounter).Title;
                    lYaxisCounter++;
                }
                
            }
			
		}

        public void updateStatusbar()
        {
            //update the status bar 
            pnlStatusbarStarttime.Text = m_ResourceManager.GetString("Starttime") + ": " + m_LogStartTime;
            // Only the part after the last backslash is shown; the full path goes into the
            // tooltip.
            int index = m_LogFilename.LastIndexOfAny("\\".ToCharArray());
            if (index > -1)
            {
                pnlStatusbarFileName.Text = m_ResourceManager.GetString("Filename") + ": " + m_LogFilename.Substring(index + 1, m_LogFilename.Length - index - 1);
            }
            else
            {
                pnlStatusbarFileName.Text = m_ResourceManager.GetString("Filename") + ": " + m_LogFilename;
            }
            pnlStatusbarFileName.ToolTipText = m_LogFilename;
            // Line breaks in the note are flattened so it fits on one status bar line.
            pnlStatusbarNote.Text = m_ResourceManager.GetString("Notes") + ": " + m_Note.Replace(CRLF, " ").Replace("\n", " ");
            pnlStatusbarNote.ToolTipText = m_Note;

        }

		/// <summary>
        /// Resize the YAxes and place them stackable.
		/// </summary>
		private void initStackableAxes()
		{
			
			int lVisibleTrendingValuesCounter = m_VisibleTrendMeasValues.Count;			
			// With no visible trends the divisor stays at the full span of 100, so no division by
			// zero happens and the loop below adds no axes.
			int lResizeBufferPerCount = MAXxYAXESxSPAN;

            // Axes and channels are rebuilt from scratch, so axis i and channel i always belong to
            // the i-th visible trend.
            m_PanelYt.RemoveAllYAxes();
            m_PanelYt.RemoveAllChannels();
			// The layout manager is off while axes and channels are rebuilt, and it is switched
			// back on at the end so the layout is computed once.
			m_PanelYt.DisableLayoutManager();
			
			//Add new axes
			if (lVisibleTrendingValuesCounter > 0)
			{			
				// Splits the 0..100 percent height evenly, e.g. 3 visible trends give 33 per axis;
				// integer division can leave a small unused band at the bottom (here 1 percent).
				lResizeBufferPerCount  = MAXxYAXESxSPAN / lVisibleTrendingValuesCounter;			
			}

			for (int i = 0; i < lVisibleTrendingValuesCounter; i++)
			{
				m_PanelYt.AddYAxis();								
                // Axis 0 sits at the top: with 3 trends axis 0 spans 67..100, axis 1 spans 34..67
                // and axis 2 spans 1..34.
                m_PanelYt.get_YAxis(i).StartPercent = MAXxYAXESxSPAN - (i * lResizeBufferPerCount) - lResizeBufferPerCount;
                m_PanelYt.get_YAxis(i).StopPercent =  MAXxYAXESxSPAN - (i * lResizeBufferPerCount) ;
			    m_PanelYt.get_YAxis(i).GridLinesVisible = false;
                m_PanelYt.get_YAxis(i).PopupEnabled = false;         
                m_PanelYt.get_YAxis(i).ZOrder = 0;
                m_PanelYt.get_YAxis(i).Span = 0;   //set Y span to auto fit
			    m_PanelYt.get_YAxis(i).ZoomToFit();
                m_PanelYt.get_YAxis(i).TitleShow = false;
			    m_PanelYt.get_YAxis(i).LabelsPrecision = PRECISION_YLABEL;
                m_PanelYt.AddChannel();

				m_PanelYt.get_Channel(i).YAxisName = m_PanelYt.get_YAxis(i).Name;
                // Titles are shown only when at most YAXES_TITLE_COUNTER (3) axes exist, because
                // more stacked axes leave too little height for a title.
                if (lVisibleTrendingValuesCounter <= YAXES_TITLE_COUNTER) //limits the axes counter to the max axes for that a title will be drawn
				{
					m_PanelYt.get_YAxis(i).TitleShow = true;					
                }				
				m_PanelYt.get_Channel(i).TraceLineWidth = PENLINE_WIDTH;

				// The cursor pen width is reapplied on every loop pass; this is harmless, but it
				// is skipped when there are no axes.
				for (int j = 0; j < m_PanelYt.DataCursorCount; j++)
				{
					m_PanelYt.get_DataCursor(j).PointerPenWidth = CURSORLINE_WIDTH;				   
				}
			}

			//dynamically shown channel title as legend 
            m_PanelYt.get_Legend(0).WrapRowSpacingAuto = true;
			
			m_PanelYt.EnableLayoutManager();
		}


        #region RealtimeValueListenerIfc /Trending methods

        /// <summary>
        ///Add measurements for Trending
        ///
        /// <note>all strings will be displayed as the magnitude depending on user language setting</note>
        /// <example>e.G. english -> dezimal-separator= '.'</example>
        /// <example>e.G. german -> dezimal-separator= ','</example>
        /// </summary>
        /// <param name="actualTime">actual time</param>
        /// <param name="measureValue">the measurement value, ==> to assiociate</param>
        /// <param name="realTimeValues">Real values</param>
        /// <param name="min">Min field in Percent</param>
        /// <param name="max">Max field in Percent</param>
        /// <param name="avg">Average field in Percent</param>
        public void AddData(double actualTime, MeasurementValueId measureValue, float[] realTimeValues, float min, float max ,float avg)
        {
                //round for a laxy period: sampingfrequency
                double lActualTimeMilliSeconds = Math.Round(actualTime - m_StartTime, Device.DeviceProxy.GetInstance().NumberOfRoundingDecimalsForTime);
                //convert all trendingvalues first
                for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
                {
                    // A reading visible in more than one slot fills every matching slot, because
                    // the device registration is made only once per id.
                    if (measureValue == (MeasurementValueId)m_VisibleTrendMeasValues[i])
                    {
                        // The clone only sizes the scratch list to the sample count; each slot is
                        // then overwritten with the converted value.
                        m_convertedTrendingValues.AddRange((float[])realTimeValues.Clone());
                        for (int j = 0; j < realTimeValues.Length; j++)
                        {
                            if (!float.IsNaN(realTimeValues[j]))
                            {
                                // Converts from the reading's default unit to the unit chosen for
                                // this visible slot; m_VisibleUnitArray must stay in step with
                                // m_VisibleTrendMeasValues by index.
                                m_convertedTrendingValues[j] = m_UnitColl.ConvertUnit(m_UnitColl.GetDefaultUnit((MeasurementValueId)m_VisibleTrendMeasValues[i]), (Unit)m_VisibleUnitArray[i], realTimeValues[j]);
                            }
                            else
                            {
                                // NaN samples are plotted as 0 rather than being passed to the
                                // unit conversion.
                                m_convertedTrendingValues[j] = 0;
                            }
                            
                        }
                        // Replaces slot i in place, so slot order keeps following the visible
                        // trend order that the axes and channels use.
                        m_TrendingValues.RemoveAt(i);
                        m_TrendingValues.Insert(i, m_convertedTrendingValues.Clone());
                        m_convertedTrendingValues.Clear();

                    }
                }

                //are all trending values received? if yes add a new dataset
                if (checkIfAllTrendsReceivedData())
                {
                    ArrayList lAddDataArray1 = new ArrayList();
                    ArrayList lAddDataArray2 = new ArrayList();
                    // Uses the length of the block that arrived last, so all visible readings are
                    // assumed to deliver blocks of the same length.
                    for (int j = 0; j < realTimeValues.Length; j++)
                    {

                        for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
                        {
                            lAddDataArray1.AddRange((ArrayList)m_TrendingValues[i]);
                            // Builds one row with sample j from every visible slot, in slot order,
                            // to match channel order.
                            lAddDataArray2.Add(lAddDataArray1[j]);
                            lAddDataArray1.Clear();

                        }

                        //add new dataset for each rt value
                        if (m_TrendingInProcess && (lActualTimeMilliSeconds >= m_NextDataAddTime))
                        {
                            if (m_Session.GetIntValue("TrendXResolution") == 2)
                            {
                                // X values are given in the same unit as the axis span: seconds
                                // (2), minutes (1) or hours (0).
                                m_PanelYt.AddDataArray(lActualTimeMilliSeconds, lAddDataArray2.ToArray());
                            }
                            if (m_Session.GetIntValue("TrendXResolution") == 1)
                            {
                                m_PanelYt.AddDataArray(lActualTimeMilliSeconds / 60, lAddDataArray2.ToArray());
                            }
                            if (m_Session.GetIntValue("TrendXResolution") == 0)
                            {
                                m_PanelYt.AddDataArray(lActualTimeMilliSeconds / 3600, lAddDataArray2.ToArray());
                            }
                            m_NextDataAddTime += m_TrendRecIntervall;

                            //force a periodically zoom to fit to show the graph
                            if ((lActualTimeMilliSeconds % ZOOM_TO_FIT_INTERVALL) <= 0)
                            {
                                zoomAllAxesToFit();
                            }
                        }

                        lAddDataArray2.Clear();
                        double lSamplingTimeMilliSeconds = DeviceProxy.GetInstance().SamplingRateSeconds;
                        int lMaxtimeStampsDefinedByUnderlyingDevice = DeviceProxy.GetInstance().NumberOfRoundingDecimalsForTime;
                        // Each sample in the block moves time forward by one sampling period,
                        // rounded to the device's time decimals so that float drift does not build
                        // up.
                        lActualTimeMilliSeconds = Math.Round(lActualTimeMilliSeconds + lSamplingTimeMilliSeconds, lMaxtimeStampsDefinedByUnderlyingDevice);
                        // m_ActualTime is relative to m_StartTime; StartLogging later uses it as
                        // the start of the next run.
                        m_ActualTime = lActualTimeMilliSeconds;
                        // Stops the run once the elapsed seconds pass the configured duration,
                        // which updateTrendingTime keeps in m_MaxTrendTime as hours*3600 +
                        // minutes*60.
                        if ((m_ActualTime > m_MaxTrendTime) && m_TrendingInProcess)
                        {
                            TrendingConfigurationUserControl.GetInstance(0).StopTrending();
                        }
				    }
                    //initilize trending to wait for the next dataset
                    initTrendingValues();
                }
	    }

        /// <summary>
        /// is <c>True</c> if the Trending is currently activated
        /// </summary>
        public bool TrendingInProcess
        {
	      get{return m_TrendingInProcess;}
        }


        /// <summary>
        /// Init trending values only for the requested trending data 
        /// </summary>
        private void initTrendingValues()
        {
            m_TrendingValues.Clear();
            m_TrendingValues.TrimToSize();
                    for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
                    {                        
                        // One null slot for each visible trend; a null slot means no data has
                        // arrived yet for that trend.
                        m_TrendingValues.Insert(i, null);
                    }       
        }

        /// <summary>
        /// Check if all trending values are available.
        /// </summary>
        /// <returns><c>True</c> all required data already received</returns>
        private Boolean checkIfAllTrendsReceivedData()
        {
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                // If slot i is null, no data has arrived yet for that visible trend.
                if (m_TrendingValues[i] == null)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion RealtimeValueListenerIfc methods

        #endregion  public methods


        #region private methods


        /// <summary>
        /// Evaluate the visible trends and assigne the Trendcolor to the matching y-axis- 
        /// <note>ANNOTATION: the list has to be ordered</note>
		/// Because there is no 'X and XC' Color property API (bug), on change by user an initialization of all requested trends is required.
		/// </summary>
		private void UpdateColor()
        {
            int lYaxisCounter = 0;
            // The channel index only counts visible slots, so it must follow the same order that
            // built the channels.
            for (int i = 0; i < m_TrendingSettings.Length; i++)
            {
                if (m_TrendingSettings[i].GetBoolValue("Trending_Visible")) 
                {
                    m_PanelYt.get_Channel(lYaxisCounter).Color = (uint)GuiHelper.changeFromRGBtoBGR(Color.FromArgb((int)m_TrendingSettings[i].GetHexValue("Trending_Color")));
                    //next channel number
                    lYaxisCounter++;
                }
            }
        }

    	/// <summary>
        /// Init the enums based on the current settings.
		/// Only called if the current selected other Trendlog file will be set or on MeasValue change.
		/// </summary>
		private void UpdateMeasureValue()
		{   
            m_PanelYt.SuspendLayout();
            
            // Listeners are removed using the old visible list before it is rebuilt; the reverse
            // order would leave stale registrations.
            deregisterAllVisibleTrends();

			initVisibleTrends();
			initPlotComponent();
            registerVisbleTrends();            
			initTrendingValues();
			                      
             // Always refreshes all ten slots; this assumes exactly ten trending settings.
             for (int i = 0; i < 10; i++)
             {
				 m_MeasurevalueArray[i] = (MeasurementValueId)m_TrendingSettings[i].GetIntValue("Trending_MeasVal_ID");
             }
             m_PanelYt.ResumeLayout();
             m_PanelYt.Refresh();
		}


		/// <summary>
        /// Calculate the trending recorder interval.
		/// </summary>
		private void updateTrendingRecIntervall()
		{
		  // The interval is in seconds: e.g. 30 s plus 1 min gives 90.
		  m_TrendRecIntervall = (float)m_Session.GetfloatValue("TrendRecIntervallSeconds") + ((float)m_Session.GetfloatValue("TrendRecIntervallMinutes") * 60);		
		}

        /// <summary>
        /// Zooms all visible Y axes to fit their data.
        /// </summary>
        private void zoomAllAxesToFit()
        {
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                m_PanelYt.get_YAxis(i).ZoomToFitFast();
            }
        }

        #endregion private methods


		#region SettingsListenerIfc methods

		///<summary>
        /// Handles the setting changed.
		///</summary>
        public void SettingChanged(object sender, string setting)
		{
			switch (setting)
			{
				
                case "Trending_Visible":

                     // A visibility change rebuilds everything, and listeners must be removed
                     // before the visible list changes.
                     deregisterAllVisibleTrends();

						initVisibleTrends();
                        initVisibleUnits();
						initPlotComponent();
                        registerVisbleTrends();
						initTrendingValues();
                    break;

				case "Trending_Color":
				    UpdateColor();
					break;	

				case "Trending_MeasVal_ID":
					//update the mapping 
					UpdateMeasureValue();
					break;

                case "Trending_Unit_ID":
                    // The units change but the axes are not rebuilt, so only the titles need new
                    // text.
                    initVisibleUnits();
                    updateStrings();
                    break;

                case "Trend_Title":
                    //Title was updated
                    initTitle();                    
						break;					

                case "Trend_Backcolor_Color":
                    //BackColor was updated  
                    initBackColor();
                    break;

                case "Trend_Gridline_Color":
                    //GridColor was updated  
                    InitGridlineColor();
                    break;

                case "TrendRecMinutes":                    
                   	updateTrendingTime();
					break;

                case "TrendRecHours":
               		updateTrendingTime();
					break;

                case "TrendXResolution":
                    updateTrendingTime();
                    break;

                case "TrendRecIntervallSeconds":
				    updateTrendingRecIntervall();
		    		break;
                 
                case "TrendRecIntervallMinutes":
                    updateTrendingRecIntervall();
			    	break;
                case "Language_ID":
                    updateStrings();
                    break;

			}  
		}

        #endregion


        #region resizing 
        /// <summary>
        /// Updates visibility of gridlines for all visible trending axes.
        /// </summary>
        private void updateTrendingYGridLinesVisibility()
        {
            resetTrendingYGridLinesVisibility();
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                    m_PanelYt.get_YAxis(i).GridLinesVisible = true;
            }
        }

        /// <summary>
        /// Resets visibility of gridlines for all visible trending axes.
        /// </summary>
        private void resetTrendingYGridLinesVisibility()
        {
            for (int i = 0; i < m_PanelYt.YAxisCount; i++)
            {
                m_PanelYt.get_YAxis(i).GridLinesVisible = false;
            }
        }


        #endregion resizing

        #region internal methods

		/// <summary>
        /// Sets the ring buffer size of each channel for in-memory storage (continuous pen plotting).
		/// Performance issues heavily depend on number of displayed series.
		/// </summary>
		/// <param name="ringBufferSizePerChannel">ring buffer size</param>
		public void SetRingBufferSize(int ringBufferSizePerChannel)
		{
            m_ringBufferSizePerChannel = ringBufferSizePerChannel;
		}

        /// <summary>
        /// Applies the stored ring buffer size to all channels.
        /// </summary>
        private void ApplyRingBufferSize()
        {
            for (int i = 0; i < m_PanelYt.ChannelCount; i++)
            {
                m_PanelYt.get_Channel(i).RingBufferSize = m_ringBufferSizePerChannel;
            }
        }
        #endregion internal methods

		#region  Windows FOrm generated code

        ///<summary>
        ///Dispose empty dummy.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
	    }

        /// <summary>
        /// Default constructor
        /// </summary>
        private TrendingUserControl()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            this.initCultureInfo();
            initMembers();
	        // Y gridlines are drawn for all axes, not for one named axis.
	        initTrendingYGridLines();
            initPlotComponent();    
            initTitle();   
            initBackColor();
            InitGridlineColor();
            InitFonts(); 
            // When the device agent changes, captions may change, so the strings are rebuilt.
            DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(TrendingUserControl_DeviceAgentChanged);		
		}

        void TrendingUserControl_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            updateStrings();
        }

		private void initTrendingYGridLines()
		{
			
			m_PanelYt.get_DataView(0).GridYAxisName = "<All>"; 
		}

        /// <summary>
	    ///Retrieve the culture info for the user selected language.
	    ///This info is required for the number string formatting like jjjj-12.3.
	    ///</summary>
        public void initCultureInfo()
        {
            m_CultureInfo = LanguageResourceManager.GetCultureForNonUnicodeUi();
        }
		
		///<summary>
        /// Init members.
		///</summary>
		private void initMembers()
		{

            m_Session = SettingsFactory.GetNamedSettings("SessionSettings");
			m_Session.AddSettingListener(this);

            m_DeviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            m_DeviceSettings.AddSettingListener(this);

            m_ResourceManager = LanguageResourceManager.GetInstance();
			m_MeasValColl = MeasurementValueCollection.GetInstance();
			m_UnitColl = UnitCollection.getInstance();

			for (int n = 0; n < 10; n++)
			{				
				// Each of the ten slots listens, so any per-trend setting change reaches
				// SettingChanged.
				m_TrendingSettings[n] = SettingsFactory.GetNamedSettings("TrendingSetting", n);
				m_TrendingSettings[n].AddSettingListener(this);
                m_MeasurevalueArray[n] = (MeasurementValueId)m_TrendingSettings[n].GetIntValue("Trending_MeasVal_ID");
			}


			m_Device = DeviceProxy.GetInstance();
            m_TrendigLogFile = new TrendingLogFile();
			initVisibleTrends();
            initVisibleUnits();
		    registerVisbleTrends();
			initTrendingValues();
		}

        private void registerVisbleTrends()
        {
            //Attention: register a trend value multiple times without unregister results in multiple xy-plots
            foreach (MeasurementValueId lMeasurementValueId in getPureRegisterMeasureValues(m_VisibleTrendMeasValues))
            {
                m_Device.AddRtvListener(RealTimeValueReceiveType.Trending, this, lMeasurementValueId);
            }
        }

        /// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrendingUserControl));
            this.m_PanelYt = new AxiPlotLibrary.AxiPlotX();
            this.pnlStatusbar = new System.Windows.Forms.StatusBar();
            this.pnlStatusbarStarttime = new System.Windows.Forms.StatusBarPanel();
            this.pnlStatusbarFileName = new System.Windows.Forms.StatusBarPanel();
            this.pnlStatusbarNote = new System.Windows.Forms.StatusBarPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelYt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusbarStarttime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusbarFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusbarNote)).BeginInit();
            this.SuspendLayout();
            // 
            // m_PanelYt
            // 
            this.m_PanelYt.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_PanelYt.Enabled = true;
            this.m_PanelYt.Location = new System.Drawing.Point(0, 0);
            this.m_PanelYt.Name = "m_PanelYt";
            this.m_PanelYt.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_PanelYt.OcxState")));
            this.m_PanelYt.Size = new System.Drawing.Size(776, 492);
            this.m_PanelYt.TabIndex = 2;
            // 
            // pnlStatusbar
            // 
            this.pnlStatusbar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStatusbar.Location = new System.Drawing.Point(0, 498);
            this.pnlStatusbar.Name = "pnlStatusbar";
            this.pnlStatusbar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.pnlStatusbarStarttime,
            this.pnlStatusbarFileName,
            this.pnlStatusbarNote});
            this.pnlStatusbar.ShowPanels = true;
            this.pnlStatusbar.Size = new System.Drawing.Size(776, 22);
            this.pnlStatusbar.SizingGrip = false;
            this.pnlStatusbar.TabIndex = 3;
            this.pnlStatusbar.Text = "pnlStatusbar";
            // 
            // pnlStatusbarStarttime
            // 
            this.pnlStatusbarStarttime.MinWidth = 200;
            this.pnlStatusbarStarttime.Name = "pnlStatusbarStarttime";
            this.pnlStatusbarStarttime.Width = 200;
            // 
            // pnlStatusbarFileName
            // 
            this.pnlStatusbarFileName.MinWidth = 200;
            this.pnlStatusbarFileName.Name = "pnlStatusbarFileName";
            this.pnlStatusbarFileName.Width = 200;
            // 
            // pnlStatusbarNote
            // 
            this.pnlStatusbarNote.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.pnlStatusbarNote.MinWidth = 200;
            this.pnlStatusbarNote.Name = "pnlStatusbarNote";
            this.pnlStatusbarNote.Width = 376;
            // 
            // TrendingUserControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlStatusbar);
            this.Controls.Add(this.m_PanelYt);
            this.Name = "TrendingUserControl";
            this.Size = new System.Drawing.Size(776, 520);
            this.Resize += new System.EventHandler(this.clsTrending_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelYt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusbarStarttime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusbarFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusbarNote)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion Windows Form generated code


        #region events handlers

        /// <summary>
        /// The chart is printed in black on white; OnAfterPrint restores the screen colours.
        /// </summary>
        void m_PanelYt_OnBeforePrint(object sender, System.EventArgs e)
        {
            //set Background to white            
            m_PanelYt.BackGroundColor = BACKCOLOR_PRINTOUT;

            //adjust all axes and its legend-Labels
            m_PanelYt.get_XAxis(0).LabelsFontColor = (uint)GuiHelper.changeFromRGBtoBGR( FORECOLOR_PRINTOUT);
            m_PanelYt.get_XAxis(0).ScaleLinesColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelYt.get_XAxis(0).TitleFontColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelYt.get_Legend(0).FontColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            m_PanelYt.get_Labels(0).FontColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);

            //Adapt the Yaxis
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                m_PanelYt.get_YAxis(i).TitleFontColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(i).ScaleLinesColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                m_PanelYt.get_YAxis(i).LabelsFontColor = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
                // Trace colours are also set to black for printing, so UpdateColor must restore
                // them afterwards.
                m_PanelYt.get_Channel(i).Color = (uint)GuiHelper.changeFromRGBtoBGR(FORECOLOR_PRINTOUT);
            }
        }

        void m_PanelYt_OnAfterPrint(object sender, System.EventArgs e)
        {
  
            //set back to normal Background 
            m_PanelYt.BackGroundColor = m_BackColor;

            //adjust all axes and its legend label colors
            m_PanelYt.get_XAxis(0).LabelsFontColor = (uint)GuiHelper.changeFromRGBtoBGR( m_ForeColor);
            m_PanelYt.get_XAxis(0).ScaleLinesColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_XAxis(0).TitleFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_Legend(0).FontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            m_PanelYt.get_Labels(0).FontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);

            //Adapt the Yaxis
            for (int i = 0; i < m_VisibleTrendMeasValues.Count; i++)
            {
                m_PanelYt.get_YAxis(i).TitleFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(i).ScaleLinesColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_YAxis(i).LabelsFontColor = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
                m_PanelYt.get_Channel(i).Color = (uint)GuiHelper.changeFromRGBtoBGR(m_ForeColor);
            }

            //set back to actual trendcolor
            UpdateColor();
            
        }
  
        /// <summary>
        /// Gets snapshot of trending for report purpose. Screen must be already rendered.
        /// </summary>
        /// <param name="Width">width of the snapshot in pixels</param>
        /// <param name="Height">height of the snapshot in pixels</param>
        /// <returns>snapshot of trending</returns>
        public Image GetSnapShotImage(int Width, int Height)
        {
            //disable toolbar to avoid strange flicker during snapshot generation
            bool lToolbarAlreadyDisabled = m_PanelYt.get_ToolBar(0).Visible;
            m_PanelYt.SuspendLayout();
            m_PanelYt.get_ToolBar(0).Visible = false;
            // Undocking lets the explicit snapshot size take effect; the chart is docked Fill
            // afterwards.
            m_PanelYt.Dock = DockStyle.None;
            m_PanelYt.Width = Width;
            m_PanelYt.Height = Height;
            Image lTrendingSnapshot = m_PanelYt.GetSnapShotPicture();
            //enable toolbar again
            m_PanelYt.get_ToolBar(0).Visible = lToolbarAlreadyDisabled;
            m_PanelYt.Dock = DockStyle.Fill;
            m_PanelYt.ResumeLayout();
            // The image is scaled to twice its size, then a background-coloured border and a thin
            // black border are drawn.
            Bitmap lResultImage = new Bitmap(lTrendingSnapshot, lTrendingSnapshot.Width * 2, lTrendingSnapshot.Height * 2);
            GuiHelper.drawBitmapBorder(lResultImage, 8, m_BackColor);
            GuiHelper.drawBitmapBorder(lResultImage, 2, Color.Black);
            return lResultImage;
        }

        /// <summary>
        /// Gets high resolution snapshot of trending for report purpose.
        /// </summary>
        /// <param name="Width">width of the snapshot in pixels</param>
        /// <param name="Height">height of the snapshot in pixels</param>
        /// <returns>snapshot of trending, in highh resolution</returns>
        public Image GetSnapShotImageHighResolution(int Width, int Height)
        {
            //disable toolbar to avoid strange flicker during snapshot generation
            bool lToolbarAlreadyDisabled = m_PanelYt.get_ToolBar(0).Visible;
            m_PanelYt.SuspendLayout();
            m_PanelYt.get_ToolBar(0).Visible = false;
            m_PanelYt.Dock = DockStyle.None;
            m_PanelYt.Width = Width;
            m_PanelYt.Height = Height;
            //disable border
            iPlotLibrary.TxiBevelStyle lBorderStyle = m_PanelYt.BorderStyle;
            m_PanelYt.BorderStyle = iPlotLibrary.TxiBevelStyle.ibsNone;
            Image lTrendingSnapshot = m_PanelYt.GetSnapShotPicture();
            //enable toolbar again
            m_PanelYt.get_ToolBar(0).Visible = lToolbarAlreadyDisabled;
            m_PanelYt.Dock = DockStyle.Fill;
            m_PanelYt.BorderStyle = lBorderStyle;
            m_PanelYt.ResumeLayout();
            return lTrendingSnapshot;
        }

		//adjust message text
        private void m_PanelYt_OnDataCursorCustomizeHint(object sender, AxiPlotLibrary.IiPlotXEvents_OnDataCursorCustomizeHintEvent e)
		{
			//new value message
			try
			{
				// Style value 0 is the simple cursor; the whole hint text is replaced, while the
				// other styles only get a unit appended.
				if ((int)m_PanelYt.get_DataCursor(ACTIVE_CURSOR).Style == 0)//ipcsSimple
				{
					if (m_Session.GetIntValue("TrendXResolution") == 2)
					{
					   e.aText =  m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ValueX.ToString("0.00") + " " +  m_ResourceManager.GetString("S", m_CultureInfo) + " , " + 						   
					   m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ValueY.ToString(m_UnitColl.GetNumericFormatting((MeasurementValueId)m_VisibleTrendMeasValues[getSelectedCursorIndex()], (Unit)m_VisibleUnitArray[getSelectedCursorIndex()]))+ 
					   " " + m_ResourceManager.GetString(((Unit)m_VisibleUnitArray[getSelectedCursorIndex()]).ToString(), m_CultureInfo); 
					}					
					if (m_Session.GetIntValue("TrendXResolution") == 1)
					{
						e.aText =  m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ValueX.ToString("0.00") + " " +  m_ResourceManager.GetString("ShortMinutes", m_CultureInfo) + " , " + 
						m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ValueY.ToString(m_UnitColl.GetNumericFormatting((MeasurementValueId)m_VisibleTrendMeasValues[getSelectedCursorIndex()], (Unit)m_VisibleUnitArray[getSelectedCursorIndex()])) +
					    " " + m_ResourceManager.GetString(((Unit)m_VisibleUnitArray[getSelectedCursorIndex()]).ToString(), m_CultureInfo);						 
					}						
					if (m_Session.GetIntValue("TrendXResolution") == 0)
					{
						e.aText =  m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ValueX.ToString("0.00") + " " +  m_ResourceManager.GetString("ShortHours", m_CultureInfo) + " , " +
						m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ValueY.ToString(m_UnitColl.GetNumericFormatting((MeasurementValueId)m_VisibleTrendMeasValues[getSelectedCursorIndex()], (Unit)m_VisibleUnitArray[getSelectedCursorIndex()]))	+ " " + 
						 m_ResourceManager.GetString(((Unit)m_VisibleUnitArray[getSelectedCursorIndex()]).ToString(), m_CultureInfo);	    
					}					
				}	

				//Delta value message customizable add hint
				if (m_PanelYt.get_DataCursor(ACTIVE_CURSOR).Style == iPlotLibrary.TxiPlotDataCursorStyle.ipcsDeltaX)
				{
					if (m_Session.GetIntValue("TrendXResolution") == 2)
						{
						e.aText += " " + m_ResourceManager.GetString("S", m_CultureInfo);
						}
					if (m_Session.GetIntValue("TrendXResolution") == 1)
						{
						e.aText += " " + m_ResourceManager.GetString("ShortMinutes", m_CultureInfo);
						}
					if (m_Session.GetIntValue("TrendXResolution") == 0)
						{
						e.aText += " " + m_ResourceManager.GetString("ShortHours", m_CultureInfo);
						}	
				}
				if (m_PanelYt.get_DataCursor(ACTIVE_CURSOR).Style == iPlotLibrary.TxiPlotDataCursorStyle.ipcsDeltaY)
				{
                    e.aText += " " + m_ResourceManager.GetString(((Unit)m_VisibleUnitArray[getSelectedCursorIndex()]).ToString(), m_CultureInfo);	
				}

				if (m_PanelYt.get_DataCursor(ACTIVE_CURSOR).Style == iPlotLibrary.TxiPlotDataCursorStyle.ipcsInverseDeltaX)
				{
					if (m_Session.GetIntValue("TrendXResolution") == 2)
						{
						e.aText += " 1/" + m_ResourceManager.GetString("S", m_CultureInfo);	
						}
					if (m_Session.GetIntValue("TrendXResolution") == 1)
						{
						e.aText += " 1/" + m_ResourceManager.GetString("ShortMinutes", m_CultureInfo);	
						}
					if (m_Session.GetIntValue("TrendXResolution") == 0)
						{
						e.aText += " 1/" + m_ResourceManager.GetString("ShortHours", m_CultureInfo);	
						}
				}

				if (m_PanelYt.get_DataCursor(ACTIVE_CURSOR).Style == iPlotLibrary.TxiPlotDataCursorStyle.ipcsValueX)
				{
					if (m_Session.GetIntValue("TrendXResolution") == 2)
					{
						e.aText += " " + m_ResourceManager.GetString("S", m_CultureInfo);	
					}
					if (m_Session.GetIntValue("TrendXResolution") == 1)
					{
						e.aText += " " + m_ResourceManager.GetString("ShortMinutes", m_CultureInfo);	
					}
					if (m_Session.GetIntValue("TrendXResolution") == 0)
					{
						e.aText += " " + m_ResourceManager.GetString("ShortHours", m_CultureInfo);	
					}
				}
				if (m_PanelYt.get_DataCursor(ACTIVE_CURSOR).Style == iPlotLibrary.TxiPlotDataCursorStyle.ipcsValueY)
				{
                    e.aText += " " + m_ResourceManager.GetString(((Unit)m_VisibleUnitArray[getSelectedCursorIndex()]).ToString(), m_CultureInfo);	
				}
                 
			}			
			catch 
			{}
		}
        #endregion

        /// <summary>
        /// Evaluate the YAxis / cursor of the channel, to set visible sctive cursor
        /// </summary>
        private int getSelectedCursorIndex()
        {
            for (int i = 1; i < (m_VisibleTrendMeasValues.Count + 1); i++)
            {
                // Matches channel names of the form "Channel 1", "Channel 2", ..., so name n maps
                // to visible slot n-1.
                if (m_PanelYt.get_DataCursor(ACTIVE_CURSOR).ChannelName == "Channel " + i)
                {
                    return i-1;
                }
            }
            // An unmatched channel falls back to slot 0, which is read as the first visible trend.
            return 0;
        }

        /// <summary>
        /// Saves the properties of the trend
        /// (e.g. to be used with next session)
        /// </summary>
        /// <param name="fileName">the name of the log file</param>
        public void SaveTrendFiles(string fileName)
		{
			//remove the old file extension by an extension which represents this trending chart properties (axe / legend)
			int lLastpointOfFilename = fileName.LastIndexOf(".");
			// A name with no dot, or with the dot only at index 0, saves no properties file.
			if (lLastpointOfFilename > 0)
			{
			    // E.g. "C:\log\run.txt" gives "C:\log\run.cfg".
			    string lCfgFilename = fileName.Substring(0, lLastpointOfFilename);
                m_PanelYt.SavePropertiesToFile(lCfgFilename + "." + EXTENSION_TREND_PROPERTIES_FILE);
			}
		}

        /// <summary>
        /// Open a file-open dialog and apply the selected config/data to the file
        /// </summary>
		public void SelectTrendFile()
		{
			
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = m_ResourceManager.GetString("TrendingDataFiles") +" "+ OPEN_DIALOG_FILTER;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// A wait cursor and a repaint show the user that work has started before the file
				// read blocks.
				this.Cursor = Cursors.WaitCursor;
			    //refresh the underlaying container
				this.Refresh();
				this.m_TrendigLogFile.ReadTrendFiles(openFileDialog.FileName);
				this.Cursor = Cursors.Default;					
			}

		}

		private void clsTrending_Resize(object sender, System.EventArgs e)
		{
			//to avoid scrollbars
			 m_PanelYt.Height = this.Height - pnlStatusbar.Height;
		}

		/// <summary>
		/// Load and apply a trending settings to Instance via a file.
		/// </summary>
		/// <param name="FileName">configuration file to read</param>
		public void LoadPropertiesFromFile(string FileName)
		{
			m_PanelYt.LoadPropertiesFromFile(FileName);
		}

		/// <summary>
		/// Saves the actual screen configuration (including colors, font sizes and so on) to a properties file.
		/// </summary>
		/// <param name="FileName">configuration file to save</param>
		public void SavePropertiesFromFile(string FileName)
		{
		    m_PanelYt.SavePropertiesToFile(FileName);
		}

		/// <summary>
		/// Remove all Channels (Trending lines).
		/// </summary>
		public void ClearAllData()
		{
			this.m_PanelYt.ClearAllData();
		}

		/// <summary>
		/// Repaints the chart.
		/// </summary>
		public void RepaintAll()
		{
            this.m_PanelYt.RepaintAll();
		}	

		/// <summary>
		/// Add data array.
        /// Caution: Assiomes that the generated arraydata is forcibly ordered by assoicated measurevalue Id.
		/// </summary>
        /// <param name="XValue">new x value</param>
		/// <param name="Data">array of realtime values to use</param>
		public void AddDataArray(double XValue, object Data)
		{
			m_PanelYt.AddDataArray(XValue, Data);
		}

		#region properties

        ///<summary>last/current trend log file name</summary>
		public string LogFilename
		{
			set
			{
				m_LogFilename=value;
				// The file name is passed to the chart too, so its logging writes to this file.
				m_PanelYt.LogFileName = m_LogFilename;
			}
			get
			{ 
				return m_LogFilename;
			}
		}

		///<summary>the chart title</summary>
		public string Title
		{
			set
			{
			 m_PanelYt.TitleText = value; 
			}
			get
			{ 
			 return m_PanelYt.TitleText; 
			}
		}

		///<summary>note text shown in the status bar</summary>
		public string Note
		{
			set
			{								 
			 m_Note = value; 
			}
			get
			{
			 return m_Note; 
			}
		}

		///<summary>start time of the chart</summary>
		public string LogStartTime
		{
			set
			{
				m_LogStartTime = value;
				// The start time is also stored in session settings so it persists.
				SessionSettings.getInstance().SetStringValue("TrendStartTime", m_LogStartTime, true); 
			}
			get
			{
				return m_LogStartTime; 
			}
		}

		///<summary>true: It is necessary to init the Trending! False: no update required</summary>
		public bool ConfigIsDifferent
		{
			set
			{
				 m_ConfigIsDifferent =value;
			}
			get
			{ 
				return m_ConfigIsDifferent;
			}
		}
        /// <summary>
		///The xAxe annotation
		/// </summary>
		public string AnnotationXAxe
		{
			 get{return m_AnnotationXAxe;}
		}

        /// <summary>
        /// Trending settings
        /// 
        /// <note>they are assigned into the chart via measure value</note>
        /// </summary>
        public SettingsIfc[] TrendingSettings
        {
            get { return m_TrendingSettings; }
        }

        /// <summary>
        /// Current measurevalues
        /// </summary>
        public MeasurementValueCollection MeasValColl
        {
            get { return m_MeasValColl; }
        }

        /// <summary>
        /// Current Units
        /// </summary>
        public UnitCollection UnitColl
        {
            get { return m_UnitColl; }
        }
        #endregion properties
	}
}
