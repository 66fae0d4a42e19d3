/*
 * A single shared WinForms panel for setting up trend recording: recording duration, sampling
 * interval, time-axis resolution, title, background colour and log file name. Each edit is written
 * straight into the "SessionSettings" store. Every change that affects sample count or memory goes
 * through UpdateRessouces, which recomputes the file size, memory and sample figures and pushes a
 * ring-buffer size to the trending panel. Language and trend-visibility changes arrive through
 * SettingChanged from the device settings and the ten trending settings. Start checks the inputs,
 * hands file name, title and note to the trending panel and locks the inputs until Stop unlocks
 * them.
 */
using System;
using System.Windows.Forms;
using telvarel.FlowLab.Trending;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Gui.Language;

namespace telvarel.FlowLab.Gui.Trending
{
  public partial class TrendingConfigurationUserControl : UserControl, SettingListenerIfc
  {
    /// <summary>
    /// Number of trending setting slots; every loop over trends runs indices 0 to 9.
    /// </summary>
    public const int TRENDING_COUNTER = 10;

    #region friend
    /// <summary>
    /// Created once by GetInstance; later calls return this object and ignore their height
    /// argument.
    /// </summary>
    protected static TrendingConfigurationUserControl s_Instance = null;
    #endregion private

    #region private
    /// <summary>
    /// Estimated bytes per sample for each visible trend in the log file, used only by
    /// CalculateFileSize.
    /// </summary>
    const int BYTES_PER_CHANNEL_AND_SAMPLE = 15;
    /// <summary>
    /// Estimated in-memory bytes per sample for each visible trend, used for the memory figures and
    /// the ring-buffer size.
    /// </summary>
    const int BYTES_PER_DATAPOINT = 24;
    const float BYTE_TO_MBYTE = (1024 * 1024);
    const String MBYTE = "MB";
    protected const int MEMORY_LIMIT_TOTAL_BUFFER_SIZE_MB = 256;
    protected const int MEMORY_LIMIT_CHANNEL_BUFFER_SIZE_MB = 64;
    /// <summary>
    /// Besides giving the control's share of the master window height, this constant is also used
    /// as the seconds-per-minute factor in NumberOfSamples and the start check, so changing it
    /// changes those results too.
    /// </summary>
    const int HEIGHT_IN_PERCENT = 60;
    #endregion private
    #region member
    private SettingsIfc m_SessionSettings = null;
    private SettingsIfc m_DeviceSettings = null;

    /// <summary>
    /// Declared with the interface type but holds one TrendingSettings slot per trend; InitMembers
    /// fills every slot and registers this control as listener on each.
    /// </summary>
    private SettingsIfc[] m_TrendingSettings = new TrendingSettings[TRENDING_COUNTER];
    /// <summary>
    /// Assigned during field initialisation, before the constructor body runs, so the trending
    /// panel singleton exists before InitializeComponent.
    /// </summary>
    private TrendingIfc m_TrendingPanel = TrendingUserControl.GetInstance();

    private LanguageResourceManager m_ResourceManager = null;
    
    /// <summary>
    /// While false, UpdateRecordIntervall does nothing; UpdateControls clears it so that loading
    /// the seconds and minutes spin boxes does not clamp or write back a half-loaded pair.
    /// </summary>
    private bool m_CheckRecordInterval = false;

    public event EventHandler ChangeViewToTrending;

    /// <summary>
    /// Only the device settings and the ten trending settings are registered, and Array.IndexOf
    /// matches the sender with Equals; "Trending_Visible" matters because VisibleTrends, and with
    /// it every resource figure, depends on it.
    /// </summary>
    public void SettingChanged(object sender, string setting)
    {
      if (sender.Equals(m_DeviceSettings) || Array.IndexOf(m_TrendingSettings, sender) >= 0)
      {
        switch (setting)
        {
          case "Language_ID":
            LoadStrings();
            break;
          case "Trending_Visible":
            UpdateRessouces(); break;
        }
      }
    }

    #endregion member

    #region public static

    public static TrendingConfigurationUserControl GetInstance(int lMasterwindowHeight)
    {
      if (s_Instance == null)
      {
        s_Instance = new TrendingConfigurationUserControl(lMasterwindowHeight);
      }
      return s_Instance;
    }

    #endregion public

    #region private
    /// <summary>
    /// Order matters: InitMembers supplies the settings and resource manager that UpdateControls
    /// and LoadStrings read.
    /// </summary>
    private TrendingConfigurationUserControl(int lMasterwindowheight)
    {
      InitializeComponent();
      InitMembers();
      UpdateControls();
      LoadStrings();
      Location = new System.Drawing.Point(0, lMasterwindowheight);
      // The designer adds only m_Panel to Controls, so this loop sets the font of that panel
      // alone; nested controls get it only where they inherit their parent's font.
      foreach (Control item in Controls)
      {
        float fontsize = item.Font.Size;
        item.Font = new System.Drawing.Font("Segoe UI", fontsize);
      }
      DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(TrendingConfigurationUserControl_DeviceAgentChanged);
    }

    void TrendingConfigurationUserControl_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
    {
      // The four-int decimal constructor takes the low, mid and high words plus a flags word whose
      // bits 16 to 23 hold the scale; 196608 is 3 << 16, so the increment is the sampling rate in
      // whole milliseconds divided by 1000, e.g. 0.01 s gives 10 and then 0.010.
      m_UD_RecordIntervall_sec.Increment = new decimal(new int[] {
            (int)(DeviceProxy.GetInstance().SamplingRateSeconds *1000),
            0,
            0,
            196608});
      // Re-applies the lower bound, as the new device may sample more slowly than the stored
      // interval.
      UpdateRecordIntervall();
    }

    private void InitMembers()
    {
      m_ResourceManager = LanguageResourceManager.GetInstance();
      m_SessionSettings = SettingsFactory.GetNamedSettings("SessionSettings");
      m_DeviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
      m_CheckRecordInterval = true;
      m_DeviceSettings.AddSettingListener(this);

      for (int Index = 0; Index < TRENDING_COUNTER; Index++)
      {
        m_TrendingSettings[Index] = SettingsFactory.GetNamedSettings("TrendingSetting", Index);
        m_TrendingSettings[Index].AddSettingListener(this);
      }
    }

    public void UpdateControls()
    {
      // Assigning Value outside a spin box's Minimum..Maximum throws, so stored values must fit
      // the designer ranges; setting the duration boxes also fires their ValueChanged handlers,
      // which write the same values back.
      m_UD_RecordDuration_Hour.Value = m_SessionSettings.GetIntValue("TrendRecHours");
      m_UD_RecordDuration_Min.Value = m_SessionSettings.GetIntValue("TrendRecMinutes");
      m_CheckRecordInterval = false;
      m_UD_RecordIntervall_sec.Value = Convert.ToDecimal(m_SessionSettings.GetfloatValue("TrendRecIntervallSeconds"));
      m_UD_RecordIntervall_Minutes.Value = Convert.ToDecimal(m_SessionSettings.GetfloatValue("TrendRecIntervallMinutes"));
      UpdateRessouces();
      m_CheckRecordInterval = true;
      // A stored value that matches no case leaves the radio buttons as they were, Seconds by
      // designer default; checking a button fires its handler, which stores the resolution again.
      switch ((TrendingResolution)m_SessionSettings.GetIntValue("TrendXResolution"))
      {
        case TrendingResolution.Hours:
          m_RB_XTime_Hour.Checked = true;
          break;
        case TrendingResolution.Minutes:
          m_RB_XTime_Minute.Checked = true;
          break;
        case TrendingResolution.Seconds:
          m_RB_XTime_Seconds.Checked = true;
          break;
      }
      m_TB_Title.Text = m_SessionSettings.GetStringValue("Trend_Title");

      m_BT_Backcolor_DisplColor.BackColor = System.Drawing.Color.FromArgb((int)m_SessionSettings.GetHexValue("Trend_Backcolor_Color"));
      m_BT_Trending_Stop.Enabled = false;
      m_SessionSettings.SetStringValue("TrendStartTime", "", true);
    }

    public void RedrawControl(int lMasterwindowWith, int lMasterwindowHeight)
    {
      // Example: a master height of 800 gives a height of 480 and a top edge at 320, so the
      // control sits along the bottom of the master window.
      Height = (int)(lMasterwindowHeight * (float)HEIGHT_IN_PERCENT / 100f);
      this.Width = lMasterwindowWith;
      Location = new System.Drawing.Point(0, lMasterwindowHeight - Height);
    }
    #region load strings
    private void LoadStrings()
    {
      m_GB_RecDuration.Text = m_ResourceManager.GetString("RecDuration");
      m_GB_RecIntervall.Text = m_ResourceManager.GetString("RecIntervall");
      m_GB_Fileheader.Text = m_ResourceManager.GetString("Fileheader");
      m_GB_Filename.Text = m_ResourceManager.GetString("Filename");
      m_GB_Time_XAxe.Text = m_ResourceManager.GetString("Timeview");
      m_GB_Ressources.Text = m_ResourceManager.GetString("MemoryRessources");

      m_LB_RecDuration_Hours.Text = m_ResourceManager.GetString("Hours");
      m_LB_RecDuration_Minutes.Text = m_ResourceManager.GetString("Minutes");
      m_LB_RecIntervall_Minutes.Text = m_ResourceManager.GetString("Minutes");
      m_LB_RecIntervall_Seconds.Text = m_ResourceManager.GetString("Seconds");
      m_LB_Title.Text = m_ResourceManager.GetString("Title") + "/" + m_ResourceManager.GetString("Backcolor");
      m_LB_Note.Text = m_ResourceManager.GetString("Notes");
      m_BT_StartTrending.Text = m_ResourceManager.GetString("StartTrending");
      m_BT_Trending_Stop.Text = m_ResourceManager.GetString("StopTrending");
      m_RB_XTime_Hour.Text = m_ResourceManager.GetString("Hours");
      m_RB_XTime_Minute.Text = m_ResourceManager.GetString("Minutes");
      m_RB_XTime_Seconds.Text = m_ResourceManager.GetString("Seconds");

     toolTip1.SetToolTip(m_RB_XTime_Hour, m_ResourceManager.GetString("TTTimeview"));
     toolTip1.SetToolTip(m_RB_XTime_Minute, m_ResourceManager.GetString("TTTimeview"));
     toolTip1.SetToolTip(m_RB_XTime_Seconds, m_ResourceManager.GetString("TTTimeview"));

     m_LB_Filesize.Text = m_ResourceManager.GetString("FilesSize") + ":";
     m_LB_Memorysize.Text = m_ResourceManager.GetString("MemorySize") + ":";
     m_LB_Sampels.Text = m_ResourceManager.GetString("Sampels") + ":";

     toolTip1.SetToolTip(m_LB_Sampels, m_ResourceManager.GetString("TTSamples"));
     toolTip1.SetToolTip(m_LB_Memorysize, m_ResourceManager.GetString("TTMemorysize"));
     toolTip1.SetToolTip(m_LB_Filesize, m_ResourceManager.GetString("TTFilesize"));
     toolTip1.SetToolTip(m_LB_CalcMemorysize, m_ResourceManager.GetString("TTMemorysize"));
     toolTip1.SetToolTip(m_LB_CalcFilesize, m_ResourceManager.GetString("TTFilesize"));
     toolTip1.SetToolTip(m_LB_CalcSampelsize, m_ResourceManager.GetString("TTSamples"));

    }
    #endregion
    #region calculation

    private float CalculateFileSize()
    {
      // Example: 721 samples, 2 visible trends: 721 * 2 * 15 = 21630 bytes, about 0.02 MB; the
      // long product is turned into float by the division.
      return ((NumberOfSamples * (VisibleTrends * BYTES_PER_CHANNEL_AND_SAMPLE)) / BYTE_TO_MBYTE);
    }
    
    private float CalculateMemoryUsage()
    {
      return (CalculateMemoryUsageBytes() / BYTE_TO_MBYTE);
    }

    private float CalculateMemoryUsageBytes()
    {
      // Example: 721 samples, 2 trends: 721 * 2 * 24 = 34608 bytes.
      return VisibleTrends * NumberOfSamples * (long)BYTES_PER_DATAPOINT;
    }

    private bool IsCriticalMemoryUsage()
    {
      // With no visible trends the usage is 0 and the limit is 64 MB, so this is false; this keeps
      // the division by VisibleTrends in CalculateRingBufferSize away from zero.
      return (CalculateMemoryUsageBytes() >= GetAvailableMemoryBytes());
    }

    private float GetAvailableMemory()
    {
      return (((float)GetAvailableMemoryBytes()) / BYTE_TO_MBYTE);
    }

    /// <summary>
    /// With no visible trends the limit is 64 MB. With 1 to 3 trends, the 256 MB share per channel
    /// is above 64 MB, so the result is 64 MB per trend. With 4 or more trends the result is the full 256 MB.
    /// </summary>
    private long GetAvailableMemoryBytes()
    {
      if (VisibleTrends == 0)
      {
        return (long)MEMORY_LIMIT_CHANNEL_BUFFER_SIZE_MB * 1024 * 1024;
      }

      long memoryPerChannel = ((long)MEMORY_LIMIT_TOTAL_BUFFER_SIZE_MB * 1024 * 1024) / VisibleTrends;

      if (memoryPerChannel > (long)MEMORY_LIMIT_CHANNEL_BUFFER_SIZE_MB * 1024 * 1024)
      {
        return (long)MEMORY_LIMIT_CHANNEL_BUFFER_SIZE_MB * 1024 * 1024 * VisibleTrends;
      }

      return (long)MEMORY_LIMIT_TOTAL_BUFFER_SIZE_MB * 1024 * 1024;
    }

    private void UpdateRecordIntervall()
    {
      if (m_CheckRecordInterval)
      {
        // The seconds value is rounded to the spin box's 3 decimals; the minutes box has no
        // decimals, so it becomes a whole number.
        float lValue1 = Convert.ToSingle(Math.Round(m_UD_RecordIntervall_sec.Value, m_UD_RecordIntervall_sec.DecimalPlaces));
        int lValue2 = (int)Math.Round(m_UD_RecordIntervall_Minutes.Value, m_UD_RecordIntervall_Minutes.DecimalPlaces);
        
        // Only an interval with zero minutes can fall below one device sample period. Example:
        // sampling at 0.01 s with 0 min 0.005 s raises the seconds to 0.01; setting Value fires
        // ValueChanged, which re-enters this method with the raised value first.
        if( (lValue2 == 0) && (lValue1 < DeviceProxy.GetInstance().SamplingRateSeconds))
        {
          lValue1 = (float)DeviceProxy.GetInstance().SamplingRateSeconds;
          m_UD_RecordIntervall_sec.Value = (decimal)lValue1;
        }
        m_SessionSettings.SetfloatValue("TrendRecIntervallSeconds", lValue1, true);
        m_SessionSettings.SetIntValue("TrendRecIntervallMinutes", lValue2, true);
        UpdateRessouces();
      }
    }

    private int CalculateRingBufferSize()
    {
      if (IsCriticalMemoryUsage())
      {
        // Number of data points that fit in the memory limit across all visible trends. Example:
        // one trend, 64 MB / 24 bytes gives 2796202.
        long ringsize = GetAvailableMemoryBytes() / (BYTES_PER_DATAPOINT * VisibleTrends);
        if (ringsize > int.MaxValue)
        {
          DebugOutput.WriteDebugMessage("Ring buffer size > int max", DebugLevel.Standard);
          return int.MaxValue;
        }
        return (int)ringsize;
      }
      else
      {
        // Zero is sent to the trending panel whenever the estimated usage stays below the memory
        // limit.
        return 0;
      }
    }

    private void UpdateRessouces()
    {
      // Called after every change to duration, interval or trend visibility, so the panel's buffer
      // size follows the current settings.
      m_TrendingPanel.SetRingBufferSize(CalculateRingBufferSize());
      if (CalculateFileSize() <= 0)
      {
        m_LB_CalcFilesize.Text = " --.-- MB";
      }
      else
      {
        m_LB_CalcFilesize.Text = CalculateFileSize().ToString("0.00") + " MB";
      }
      if (CalculateMemoryUsage() <= 0)
      {
        m_LB_CalcMemorysize.Text = " --.-- MB";
      }
      else if (IsCriticalMemoryUsage())
      {
        m_LB_CalcMemorysize.Text = GetAvailableMemory().ToString("0.00") + " MB Buffer";
      }
      else
      {
        m_LB_CalcMemorysize.Text = CalculateMemoryUsage().ToString("0.00") + " MB";
      }
      m_LB_CalcSampelsize.Text = NumberOfSamples.ToString("0");
    }
    #endregion

    private void StartTrending()
    {
      // The panel receives file name, title and note before StartLogging; the note is passed only
      // here and never stored in the settings.
      m_TrendingPanel.LogFilename = m_TB_Filename.Text;
      m_TrendingPanel.Title = m_TB_Title.Text;
      m_TrendingPanel.Note = m_TB_Note.Text;
      m_TrendingPanel.StartLogging();
      m_BT_StartTrending.Enabled = false;
      m_BT_Trending_Stop.Enabled = true;
      m_BT_Filename.Enabled = false;
      m_GB_Time_XAxe.Enabled = false;
      m_GB_RecDuration.Enabled = false;
      m_GB_RecIntervall.Enabled = false;
      m_GB_Fileheader.Enabled = false;
      m_GB_Ressources.Enabled = false;
      m_GB_Filename.Enabled = false;
      TrendingMvConfigListView.getInstance(0).TrendingInProcess = true;
      m_TB_Filename.SelectionLength = 0; // deselect first 
      TrendingUserControl.GetInstance().updateStatusbar();
    }

    public void StopTrending()
    {
      m_TrendingPanel.StopLogging();
      // Clears the file name and the panel's copy, so the next start needs a new name, because the
      // start handler refuses an empty name.
      m_TB_Filename.Clear();
      m_TrendingPanel.LogFilename = m_TB_Filename.Text;
      m_BT_StartTrending.Enabled = true;
      m_BT_Trending_Stop.Enabled = false;
      m_BT_Filename.Enabled = true;
      m_GB_Time_XAxe.Enabled = true;
      m_GB_RecDuration.Enabled = true;
      m_GB_RecIntervall.Enabled = true;
      m_GB_Fileheader.Enabled = true;
      m_GB_Ressources.Enabled = true;
      m_GB_Filename.Enabled = true;
      TrendingMvConfigListView.getInstance(0).TrendingInProcess = false;
    }

    private static bool AtLeastOneTrendSelected()
    {
      for (int Index = 0; Index < TRENDING_COUNTER; Index++)
      {
        // Reads the store directly instead of m_TrendingSettings, so this static method works
        // without an instance.
        if (SettingsFactory.GetNamedSettings("TrendingSetting", Index).GetBoolValue("Trending_Visible"))
        {
          return true;
        }
      }
      return false;
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region private properties

    public bool NumericUpDownFocused
    {
      get
      {
        // True while any of the four duration or interval spin boxes has the input focus.
        return m_UD_RecordDuration_Hour.Focused || m_UD_RecordDuration_Min.Focused || m_UD_RecordIntervall_Minutes.Focused || m_UD_RecordIntervall_sec.Focused;
      }
    }
    private int VisibleTrends
    {
      get
      {
        //Calculate visible Trends
        int visibleTrends = 0;
        for (int Index = 0; Index < TRENDING_COUNTER; Index++)
        {
          // Recounted from the settings store on every call, so it always reflects the current
          // "Trending_Visible" flags.
          if (SettingsFactory.GetNamedSettings("TrendingSetting", Index).GetBoolValue("Trending_Visible"))
          { visibleTrends++; }
        }
        return visibleTrends;
      }
    }

    private long NumberOfSamples
    {
      get
      {
        // Decimal equality ignores scale, so 0.0 equals 0; the spin boxes cannot go below 0, so
        // each sum is zero only when both parts are zero.
        if (((m_UD_RecordIntervall_sec.Value + m_UD_RecordIntervall_Minutes.Value) == new decimal(0, 0, 0, false, 1))
        ||  ((m_UD_RecordDuration_Hour.Value  + m_UD_RecordDuration_Min.Value    ) == new decimal(0, 0, 0, false, 1)))
        {
          // Zero makes UpdateRessouces show the placeholder text for file size and memory.
          return 0;
        }
        else
        { return Convert.ToInt64(((m_UD_RecordDuration_Hour.Value * 3600) + (m_UD_RecordDuration_Min.Value * HEIGHT_IN_PERCENT)) 
                                 / (m_UD_RecordIntervall_sec.Value+(m_UD_RecordIntervall_Minutes.Value * HEIGHT_IN_PERCENT))+1); }


      }
    }
    #endregion


    #endregion private

    #region event handling

    private void m_TB_Title_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The title is stored only when the box validates, for example after leaving it or after the
      // Return key moves focus on.
      m_SessionSettings.SetStringValue("Trend_Title", m_TB_Title.Text, true);
    }

    private void m_UD_RecordIntervall_sec_ValueChanged(object sender, EventArgs e)
    {
      // Both change and leave events route through UpdateRecordIntervall, so either path applies
      // the lower bound and stores the pair.
      UpdateRecordIntervall();
    }

    private void m_UD_RecordIntervall_sec_Leave(object sender, EventArgs e)
    {
      UpdateRecordIntervall();
    }

    private void m_UD_RecordIntervall_Minutes_ValueChanged(object sender, EventArgs e)
    {
      UpdateRecordIntervall();
    }

    private void m_UD_RecordIntervall_Minutes_Leave(object sender, EventArgs e)
    {
      UpdateRecordIntervall();
    }

    private void m_UD_RecordDuration_Hour_ValueChanged(object sender, EventArgs e)
    {
      // The hours box has no decimals, so rounding to DecimalPlaces yields a whole number of
      // hours.
      m_SessionSettings.SetIntValue("TrendRecHours", (int)Math.Round(m_UD_RecordDuration_Hour.Value, m_UD_RecordDuration_Hour.DecimalPlaces), true);
      UpdateRessouces();

    }

    private void m_UD_RecordDuration_Hour_Leave(object sender, EventArgs e)
    {
      m_SessionSettings.SetIntValue("TrendRecHours", (int)Math.Round(m_UD_RecordDuration_Hour.Value, m_UD_RecordDuration_Hour.DecimalPlaces), true);
      UpdateRessouces();
    }

    private void m_UD_RecordDuration_Min_ValueChanged(object sender, EventArgs e)
    {
      m_SessionSettings.SetIntValue("TrendRecMinutes", (int)Math.Round(m_UD_RecordDuration_Min.Value, m_UD_RecordDuration_Min.DecimalPlaces), true);
      UpdateRessouces();
    }

    private void m_UD_RecordDuration_Min_Leave(object sender, EventArgs e)
    {
      m_SessionSettings.SetIntValue("TrendRecMinutes", (int)Math.Round(m_UD_RecordDuration_Min.Value, m_UD_RecordDuration_Min.DecimalPlaces), true);
      UpdateRessouces();
    }

    private void m_BT_Filename_Click(object sender, EventArgs e)
    {
      // The file name box is read-only, so this dialog is the only way to set a name; cancelling
      // keeps the previous one.
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.Filter = "Log files (*.log)|*.log";
      saveFileDialog.FilterIndex = 1;
      saveFileDialog.RestoreDirectory = true;
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        m_TB_Filename.Text = saveFileDialog.FileName;
      }
    }

    private void m_RB_XTime_Seconds_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged also fires on the button being unchecked, so only the newly checked button
      // writes the resolution.
      if (m_RB_XTime_Seconds.Checked)
      {
        m_SessionSettings.SetIntValue("TrendXResolution", (int)(TrendingResolution.Seconds), true);
      }
    }

    private void m_RB_XTime_Minute_CheckedChanged(object sender, EventArgs e)
    {
      if (m_RB_XTime_Minute.Checked)
      {
        m_SessionSettings.SetIntValue("TrendXResolution", (int)(TrendingResolution.Minutes), true);
      }
    }

    private void m_RB_XTime_Hour_CheckedChanged(object sender, EventArgs e)
    {
      if (m_RB_XTime_Hour.Checked)
      {
        m_SessionSettings.SetIntValue("TrendXResolution", (int)(TrendingResolution.Hours), true);
      }
    }

    private void m_BT_Backcolor_SelColor_Click(object sender, EventArgs e)
    {
      m_BT_Backcolor_DisplColor.BackColor = ColorDialog.getInstance().ShowDialog(m_BT_Backcolor_DisplColor.BackColor);
      // The colour is stored as its ARGB value in uint form; UpdateControls turns it back with
      // Color.FromArgb on the int form.
      m_SessionSettings.SetHexValue("Trend_Backcolor_Color", (uint)m_BT_Backcolor_DisplColor.BackColor.ToArgb(), true);
    }
    #endregion event handling

    private void m_BT_StartTrending_Click(object sender, EventArgs e)
    {
      // Duration must exceed one interval. Example: 0 h 1 min (60 s) with 1 min 0 s (60 s) is
      // refused; a zero duration is refused here as well.
      if(Convert.ToSingle((m_UD_RecordDuration_Hour.Value * 3600) + (m_UD_RecordDuration_Min.Value * HEIGHT_IN_PERCENT))
         <= Convert.ToSingle(m_UD_RecordIntervall_sec.Value + (m_UD_RecordIntervall_Minutes.Value*HEIGHT_IN_PERCENT)))
      { 
        MessageBox.Show(m_ResourceManager.GetString("RecDurationToSmall")); 
        return;
      }

      // Interval must be greater than zero
      if ((m_UD_RecordIntervall_sec.Value + m_UD_RecordIntervall_Minutes.Value) == new decimal(0, 0, 0, false, 1))
      {
        MessageBox.Show(m_ResourceManager.GetString("IntervalltimeIsZero"));
        return;
      }
      // Min. one trend has to be selected
      if (!AtLeastOneTrendSelected())
      {
        MessageBox.Show(m_ResourceManager.GetString("NoTrendSelected"));
        return;
      }



      // ChangeViewToTrending is raised only after a successful start, and only when it has
      // subscribers.
      if (m_TB_Filename.Text.Length != 0 )
      {
        StartTrending();
        if (ChangeViewToTrending != null)
        {
          ChangeViewToTrending(this, EventArgs.Empty);
        }
      }
      else
      {
        MessageBox.Show(m_ResourceManager.GetString("NoFilename"));
      }
    }

    private void m_BT_Trending_Stop_Click(object sender, EventArgs e)
    {
      StopTrending();
    }

    private void m_UD_RecordIntervall_sec_Validated(object sender, EventArgs e)
    {
    }

    private void m_UD_RecordIntervall_sec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {

    }

    private void m_TB_Title_KeyDown(object sender, KeyEventArgs e)
    {
      // Return is replaced by a Tab keystroke, which moves focus on and so triggers the title's
      // Validating handler that stores it.
      if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
      {
        e.Handled = true;
        SendKeys.Send("{TAB}");
      }
    }

  }
}
