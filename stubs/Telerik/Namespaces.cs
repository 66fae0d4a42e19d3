// Stand-in for Telerik namespaces that callers import but take nothing from; each NamespaceDoc keeps its namespace in being.
namespace Telerik.WinControls.Data
{
    /// <summary>
    /// The data layer of the list controls; nothing of it is used here.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.WinControls.Elements
{
    /// <summary>
    /// The library's stock elements; nothing of it is used here.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.WinControls.UI.Docking
{
    /// <summary>
    /// The docking controls; nothing of it is used here.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.WinControls.Classes.Docking
{
    /// <summary>
    /// The docking helpers; nothing of it is used here.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.WinControls
{
    /// <summary>
    /// The designer's texts and images; nothing of them is used here.
    /// </summary>
    internal static class DesignerUIResources
    {
    }
}
