using System.Reflection;
using AxiPlotLibrary;
using iPlotLibrary;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Settings;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// A chart panel of the Charts tab on the plot stand-in: a scale set on the Yt chart is saved
    /// in the panel's settings; with Loop on, the XY chart scales curve 1 on its X axis.
    /// </summary>
    [Collection("Settings")]
    public class PlotPanelTests
    {
        private readonly SettingsIfc m_Settings = SettingsFactory.GetNamedSettings("PanelSetting", 0);
        private readonly PlotPanelUserControl m_Panel;

        public PlotPanelTests()
        {
            m_Panel = new PlotPanelUserControl(0, m_Settings, PlotType.YtPlot, 600);
        }

        [Fact]
        public void ScaleUpSavesTheNewYSpanInThePanelSettings()
        {
            // A click on the left Y axis picks it for scaling, as the chart reports it.
            typeof(PlotPanelUserControl).GetMethod("m_PanelYt_OnGotFocusYAxis", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(m_Panel, new object[] { Chart(), new IiPlotXEvents_OnGotFocusYAxisEvent(0) });
            double span = Chart().get_YAxis(0).Span;

            m_Panel.scaleUp();

            Assert.Equal(2 * span, m_Settings.GetfloatValue("Curve1_Span"), 4);
        }

        [Fact]
        public void LoopChartScalesItsXAxisWithCurve1AndSavesItThere()
        {
            // Chart 1 with Loop on, built as CurvesContainerPanel builds it: curve 1 over curve 2.
            m_Settings.SetBoolValue("Loop", true, false);
            m_Settings.SetfloatValue("Curve1_Span", 2, false);
            m_Settings.SetfloatValue("Curve2_Span", 1, false);
            try
            {
                PlotPanelUserControl panel = new PlotPanelUserControl(0, m_Settings, PlotType.XYPlot, 600);
                AxiXYPlotX chart = (AxiXYPlotX)typeof(PlotPanelUserControl).GetField("m_PanelXY", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                Assert.Equal(2, chart.get_XAxis(0).Span, 4);

                // A click on the X axis picks it for scaling.
                typeof(PlotPanelUserControl).GetMethod("m_PanelXY_OnGotFocusXAxis", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(panel, new object[] { chart, new IiXYPlotXEvents_OnGotFocusXAxisEvent(0) });
                panel.scaleUp();

                Assert.Equal(4, m_Settings.GetfloatValue("Curve1_Span"), 4);
                Assert.Equal(1, m_Settings.GetfloatValue("Curve2_Span"), 4);
            }
            finally
            {
                m_Settings.SetBoolValue("Loop", false, false);
            }
        }

        private AxiPlotX Chart()
        {
            return (AxiPlotX)typeof(PlotPanelUserControl).GetField("m_PanelYt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Panel);
        }
    }
}
