/*
 * Declares a set of curve panels handled as a whole. Callers redraw them to a window size, show or
 * hide, freeze or run, and set and hide cursors. They also prepare, arm, fire and disable
 * triggers, and scale, print and deselect panels, with access to the plot panel controls. Trigger
 * and cursor kinds come from the two enums.
 */
using System;

using System.Windows.Forms;


using iPlotLibrary;

using telvarel.FlowLab.Model;
using telvarel.FlowLab.Buffering;

namespace telvarel.FlowLab.Gui.Curves
{
    public enum CurveTriggerType
    {
        SingleShot,
        Norm,
        Auto
    }

    public enum CursorType
    {
        ValueY, ValueXY, Period, PeakPeak, Frequency
    }
    
    public interface CurvePanelIfc
    {
        void redrawPanels(int lMasterwindwoWidth, int lMasterwindowHeight);
        void Hide();
        void Show();
        void freezeAll();
        void runAll();
        void showCursorAll(CursorType lCursorType);
        void hideCursorAll();
        void hideCursorAll(CursorType lCursorType);
        /// <summary>
        /// The style parameter is an iPlotLibrary type, so implementations and callers both depend
        /// on that plotting library.
        /// </summary>
        void setDataCursor(String name, TxiPlotDataCursorStyle style, PanelId Sender, double lPointer1Pos, double lPointer2Pos);
        void prepairForTrigger(CurveTriggerType lTriggertype);
        void activateTrigger(CurveTriggerType lTriggertype);
        void scaleUp();
        void scaleDown();
        void autoScale(bool lON);
        void triggerFiredAt(double lFiretime);
        void disableTrigger();
        void print(PanelId lPanel);
        void deselectPanels(PanelId lselectedPanel);

        PlotPanelUserControl[] PlotPanels
        {
            get;
        }

    }
}
