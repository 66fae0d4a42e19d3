#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace telvarel.FlowLab.Gui.Curves
{
  partial class CurvesContainerPanel
  {
    // ReSharper disable InconsistentNaming

    public PlotPanelUserControl[] PlotPanels { get { return m_PanelArray; } }

    protected static CurvesContainerPanel s_Instance = null;

    #region PanelSettings

    const int SPACE_LEFT = 0;
    const int SPACE_RIGHT = 0;
    const int SPACE_TOP = 0;
    const int SPACE_BOTTOM = 0;
    const int SPACE_BETWEEN_PANELS = 0;

    const float MAX_SCALE_XAXES = 160;
    const float MIN_SCALE_XAXES = 0.009765625f;

    public const int SCALE_FACTOR = 2;
    #endregion

    // ReSharper restore InconsistentNaming

    public static CurvesContainerPanel getInstance(int lMasterwindwoWidth=0, int lMasterwindowHeight=0)
    {
      if (s_Instance == null)
      {
        s_Instance = new CurvesContainerPanel(lMasterwindwoWidth, lMasterwindowHeight);
      }

      return s_Instance;
    }

    private telvarel.FlowLab.Settings.SettingsIfc[] m_PanelSettingsArray = new telvarel.FlowLab.Settings.PanelSettings[PANEL_COUNTER]; 
    private PlotPanelUserControl[] m_PanelArray = new PlotPanelUserControl[PANEL_COUNTER];
    private float m_Span = 5;

    private CurvesContainerPanel(int lMasterwindwoWidth, int lMasterwindowHeight)
    {
      initMembers(lMasterwindwoWidth, lMasterwindowHeight);  
      redrawPanels(lMasterwindwoWidth, lMasterwindowHeight); 
      addPanels();
    }

    #region Private Methods (5) 
    private void initMembers(int lMasterWindowWidth, int lMasterwindowHeight)
    {
      Dock = System.Windows.Forms.DockStyle.Fill;
      this.AutoScroll = false;
      m_MasterWindowHeight = lMasterwindowHeight;
      m_MasterWindowWidth = lMasterWindowWidth;
      m_PanelWith = lMasterWindowWidth;
      

      for(int index = 0; index < PANEL_COUNTER; index++)
      {
        m_PanelSettingsArray[index] = telvarel.FlowLab.Settings.SettingsFactory.GetNamedSettings("PanelSetting", index);
        m_PanelSettingsArray[index].AddSettingListener(this);
        if (((telvarel.FlowLab.Settings.PanelSettings)m_PanelSettingsArray[index]).GetBoolValue("Loop"))
        {
          m_PanelArray[index] = new PlotPanelUserControl(index,
                                                         ((telvarel.FlowLab.Settings.PanelSettings)
                                                          m_PanelSettingsArray[index]), PlotType.XYPlot, m_PanelWith);
        }
        else
        {
          m_PanelArray[index] = new PlotPanelUserControl(index,
                                                         ((telvarel.FlowLab.Settings.PanelSettings)
                                                          m_PanelSettingsArray[index]), PlotType.YtPlot, m_PanelWith);

          //init events
          m_PanelArray[index].PauseChanged += clsPlotPanel_PauseChanged;
          m_PanelArray[index].XAxisChanged += clsPlotPanel_XAxisChanged;
        }
      }
    }

    private void changeVisibility()
    {
      updatePanelSize();
      updatePanelLocation();
    }

    public static readonly int      PLOT_TYPE_COUNTER = telvarel.FlowLab.Helper.StringHelper.getEnumElementCount(typeof(PlotType));
    public static readonly int      PANEL_COUNTER = CurveConfigUserControl.PANEL_COUNTER;

    private int m_PanelWith = 0;
    private int m_PanelHeight = 0;
    private int m_MasterWindowHeight = 0;
    private int m_MasterWindowWidth = 0;
    
    private void addPanels()
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        Controls.Add(m_PanelArray[i]);
      }
    }

    private void updatePanelLocation()
    {

      int left_edge = 0;
      int counter = 0;

      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        if (((telvarel.FlowLab.Settings.PanelSettings)m_PanelSettingsArray[i]).GetBoolValue("Panel_Visible"))
        {
          left_edge = counter * m_PanelHeight;
          counter++;
        }

        m_PanelArray[i].Location = new System.Drawing.Point(0, left_edge);
      }
    }

    private void updatePanelSize()
    {
      int counter = 0;

      //get count of curve panels which are visible
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        if (((telvarel.FlowLab.Settings.PanelSettings)m_PanelSettingsArray[i]).GetBoolValue("Panel_Visible"))
        {
          counter++;
        }
      }

      //set the height of panel
      if (counter > 0)
      {
        m_PanelHeight = (int)(((float)m_MasterWindowHeight) / ((float)counter));
        m_PanelWith = m_MasterWindowWidth;
      }
      else
      {
        m_PanelHeight = 0;
      }

      //update the size
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].setPanelHeight(m_PanelHeight);
        m_PanelArray[i].setPanelWidth(m_PanelWith);
      }
    }

    #endregion

    #region Event Handling
    void clsPlotPanel_PauseChanged(bool paused)
    {
      if (paused == true)
      {
        foreach (PlotPanelUserControl item in m_PanelArray)
        {
          if (item.PlotType.Equals(PlotType.YtPlot) && item.Paused == false)
          {
            item.freeze();
          }
        }
      }
    }

    void clsPlotPanel_XAxisChanged(PlotPanelUserControl sender, double minVisible, double minHidden, double span)
    {
      foreach (PlotPanelUserControl item in m_PanelArray)
      {
        if (!item.Equals(sender) && item.Paused == true)
        {
          item.setXaxisYt(minVisible, minHidden, span);
        }
      }
    }

    #endregion

    public void redrawPanels(int lMasterwindwoWidth, int lMasterwindowHeight)
    {
      this.m_MasterWindowHeight = lMasterwindowHeight;
      this.m_MasterWindowWidth = lMasterwindwoWidth;
      updatePanelSize();
      updatePanelLocation();
    }

    public void freezeAll()
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
        m_PanelArray[i].freeze();
    }

    public void runAll()
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].run();

        if (m_PanelArray[i].PlotType != PlotType.XYPlot)
        {
          m_PanelArray[i].setXaxisYt(0, 0, m_Span);
        }
      }
    }

    public void showCursorAll(CursorType lCursorType)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
        m_PanelArray[i].showCursor(lCursorType);
    }

    public void hideCursorAll(CursorType lCursorType)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
        m_PanelArray[i].hideCursor(lCursorType);
    }

    public void hideCursorAll()
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
        m_PanelArray[i].hideCursorAll();
    }

    public void setDataCursor(string name, iPlotLibrary.TxiPlotDataCursorStyle style, PanelId Sender, double lPointer1Pos, double lPointer2Pos)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        if (i != (int)Sender)
        {
          m_PanelArray[i].setDataCursor(name, style, lPointer1Pos, lPointer2Pos);
          m_PanelArray[i].DoPanelRefresh();
        }
      }
    }

    public void prepairForTrigger(CurveTriggerType lTriggertype)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].prepairForTrigger(lTriggertype);
      }
    }

    public void activateTrigger(CurveTriggerType lTriggertype)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].activateTrigger(lTriggertype);
      }
    }

    public void scaleUp()
    {
      PlotPanelUserControl selectedPanel = null;

      foreach (PlotPanelUserControl panel in m_PanelArray)
      {
        if (panel.Selected)
        {
          selectedPanel = panel;
          break;
        }
      }

      if (selectedPanel == null ||  //no panel is selected or roll mode xAxes
         ((selectedPanel.FocusOnXAxes == true && selectedPanel.PlotType == PlotType.YtPlot)))
      {
        m_Span = Math.Min((m_Span*2f), MAX_SCALE_XAXES);

        foreach (PlotPanelUserControl panel in m_PanelArray)
        {
          if (panel.PlotType == PlotType.YtPlot)
          {
            panel.setXaxisYt(m_Span);
          }
        }
      }
      else //selected panel is xy plot or (roll mode yAxes)
      {
        selectedPanel.scaleUp();
      }
    }

    public void scaleDown()
    {
      PlotPanelUserControl selectedPanel = null;

      foreach (PlotPanelUserControl panel in m_PanelArray)
      {
        if (panel.Selected)
        {
          selectedPanel = panel;
          break;
        }
      }

      if (selectedPanel == null ||  //no panel is selected or roll mode xAxes
         ((selectedPanel.FocusOnXAxes == true && selectedPanel.PlotType == PlotType.YtPlot)))
      {
        m_Span = Math.Max((m_Span/2.0f), MIN_SCALE_XAXES);

        foreach (PlotPanelUserControl panel in m_PanelArray)
        {
          if (panel.PlotType == PlotType.YtPlot)
          {
            panel.setXaxisYt(m_Span);
          }
        }
      }
      else //selected panel is xy plot or (roll mode yAxes)
      {
        selectedPanel.scaleDown();
      }
    }

    public void autoScale(bool lON)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].autoScale(lON);
      }
    }

    public void triggerFiredAt(double lFiretime)
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].triggerFired(lFiretime);
      }

      telvarel.FlowLab.Gui.Commands.CmdCurveTriggerSingleReady.GetInstance().Checked = false;
    }

    public void disableTrigger()
    {
      for (int i = 0; i < PANEL_COUNTER; ++i)
      {
        m_PanelArray[i].disableTrigger();
      }
    }

    public void print(PanelId lPanel)
    {
      if (lPanel == PanelId.PANEL_0)
        ((PlotPanelUserControl)m_PanelArray[0]).print();

      if (lPanel == PanelId.PANEL_1)
        ((PlotPanelUserControl)m_PanelArray[1]).print();

      if (lPanel == PanelId.PANEL_2)
        ((PlotPanelUserControl)m_PanelArray[2]).print();
    }

    public void deselectPanels(PanelId lselectedPanel)
    {
      for(int index = 0; index < PANEL_COUNTER; index++)
        if (index != (int)lselectedPanel)
          m_PanelArray[index].Selected = false;
    }

    #region SettingListenerIfc Members

    public void SettingChanged(object sender, string setting)
    {
      if(setting == "Panel_Visible")
        changeVisibility();
    }
    #endregion
  }
}
