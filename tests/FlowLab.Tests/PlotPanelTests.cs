using System.Reflection;
using AxiPlotLibrary;
using iPlotLibrary;
using telvarel.FlowLab.Gui.Commands;
using telvarel.FlowLab.Gui.Curves;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// A Yt chart panel of the Charts tab on the plot stand-in: values that come in for its two
    /// curves (trigger mode Auto) are drawn on its time chart, whose axes autoscale fits to them,
    /// a value cursor reads the curve at its pointer, and a scale set on the chart is saved in the
    /// panel's settings; with Loop on, the XY chart scales curve 1 on its X axis.
    /// </summary>
    [Collection("Settings")]
    public class PlotPanelTests
    {
        private readonly SettingsIfc m_Settings = SettingsFactory.GetNamedSettings("PanelSetting", 0);
        private readonly PlotPanelUserControl m_Panel;

        public PlotPanelTests()
        {
            // Curve 1 in its measurement value's own unit, so the values are drawn as they come.
            m_Settings.SetIntValue("Curve1_Unit_ID", (int)UnitCollection.getInstance().GetDefaultUnit(Curve(1)), false);
            m_Panel = new PlotPanelUserControl(0, m_Settings, PlotType.YtPlot, 600);
            CmdCurveTriggerAuto.GetInstance().Checked = true;
            m_Panel.setXaxisYt(0, 0, 5);
        }

        [Fact]
        public void AutoscaleFitsTheYAxisToTheValuesInView()
        {
            m_Panel.autoScale(true);

            AddData(1.0, new[] { 2.5f, -1.5f, 4f, 0.5f });

            iPlotAxisX axis = Chart().get_YAxis(0);
            Assert.Equal(-1.5, axis.Min, 6);
            Assert.Equal(5.5, axis.Span, 6);
        }

        [Fact]
        public void ValueCursorReadsTheCurveAtItsPointer()
        {
            // Curve 1 rises by 10 per second through the middle of the 5 s window.
            AddData(1.498, new[] { 14.98f, 15.03f, 15.08f, 15.13f });

            m_Panel.showCursor(CursorType.ValueY);

            AxiPlotX chart = Chart();
            iPlotDataCursorX cursor = chart.get_DataCursor(chart.DataCursorCount - 1);
            iPlotAxisX time = chart.get_XAxis(0);
            double x = time.Min + cursor.Pointer1Position / 100.0 * time.Span;
            Assert.Equal(TxiPlotDataCursorStyle.ipcsValueY, cursor.Style);
            Assert.True(chart.get_ToolBar(0).CursorActive);
            Assert.Equal(10 * x, cursor.ValueY, 3);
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

        /// <summary>
        /// The same values for both curves, one call per curve as the device sends them; the
        /// samples come at the device's sampling interval (5 ms without a device).
        /// </summary>
        private void AddData(double time, float[] values)
        {
            m_Panel.AddData(time, Curve(1), values, 0, 0, 0);
            m_Panel.AddData(time, Curve(2), values, 0, 0, 0);
        }

        private MeasurementValueId Curve(int number)
        {
            return (MeasurementValueId)m_Settings.GetIntValue("Curve" + number + "_ID");
        }

        private AxiPlotX Chart()
        {
            return (AxiPlotX)typeof(PlotPanelUserControl).GetField("m_PanelYt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Panel);
        }
    }
}
