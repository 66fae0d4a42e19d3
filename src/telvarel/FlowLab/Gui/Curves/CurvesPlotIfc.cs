/*
 * Curve style sets and line styles, plot types and three panel ids, PANEL_0 to PANEL_2 equal to 0
 * to 2.
 */
namespace telvarel.FlowLab.Gui.Curves
{
    public enum CurveStyleSets
    {
        ALL
    }
    
    public enum CurveStyleId
    {
        FILL,
        SOLID, 
        DASH,
        DOT,
        DASH_DOT,
        DASH_DOT_DOT
    }

    public enum PlotType
    {
        YtPlot,
        XYPlot
    }

    public enum PanelId
    {
        PANEL_0,
        PANEL_1,
        PANEL_2
    }
}
