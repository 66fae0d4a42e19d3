namespace iPlotLibrary
{
    /// <summary>
    /// The scope's properties and channel indexer, as the AxiScopeX wrapper calls them; its methods
    /// are in iPlotOCX_NET35.cs.
    /// </summary>
    public partial interface IiScopeX
    {
        int ChannelCount { get; }
        int SamplesPerSecond { get; set; }
        bool AutoFrameRate { get; set; }
        int UpdateFrameRate { get; set; }
        TxPrinterOrientation PrintOrientation { get; set; }
        double PrintMarginLeft { get; set; }
        double PrintMarginTop { get; set; }
        double PrintMarginRight { get; set; }
        double PrintMarginBottom { get; set; }
        bool PrintShowDialog { get; set; }
        string PrintDocumentName { get; set; }
        string PrinterName { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        bool HideControlPanels { get; set; }
        bool TransferringActve { get; }
        bool NeedPacketsNow { get; }
        bool DataBlockActive { get; }
        bool DataBlockSynchronized { get; }
        iScopeTimeBaseX TimeBase { get; }
        iScopeTriggerX Trigger { get; }
        iScopeToolBarX ToolBar { get; }
        iScopeDisplayX Display { get; }
        iScopeChannelX this[int Index] { get; }
    }

    /// <summary>The scope's time base, with its IiScopeTimeBaseX methods.</summary>
    public interface iScopeTimeBaseX : IiScopeTimeBaseX
    {
    }

    /// <summary>The scope's trigger, with its IiScopeTriggerX methods.</summary>
    public interface iScopeTriggerX : IiScopeTriggerX
    {
    }

    /// <summary>The scope's toolbar, with its IiScopeToolBarX methods.</summary>
    public interface iScopeToolBarX : IiScopeToolBarX
    {
    }

    /// <summary>The scope's display.</summary>
    public interface iScopeDisplayX
    {
    }

    /// <summary>A channel of the scope.</summary>
    public interface iScopeChannelX
    {
    }
}
