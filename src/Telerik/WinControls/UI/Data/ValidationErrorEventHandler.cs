using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI.Data
{
    /// <exclude/>   
    [ComVisible(false)]
    public delegate object ConvertCallback(object item, TypeConverter converter);
}
