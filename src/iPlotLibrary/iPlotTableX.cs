namespace iPlotLibrary
{
    /// <summary>
    /// A table of the chart, with its IiPlotTableX methods.
    /// </summary>
    public interface iPlotTableX : IiPlotTableX
    {
    }

    /// <summary>
    /// A column of a table (IiPlotTableX.get_Column).
    /// </summary>
    public interface iPlotTableColumnX
    {
    }
}
