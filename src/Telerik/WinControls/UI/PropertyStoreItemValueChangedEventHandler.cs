/*
 * Event handler delegate taking a sender and PropertyStoreItemValueChangedEventArgs, hidden from
 * COM.
 */
using System.Runtime.InteropServices;

namespace Telerik.WinControls.UI
{
    [ComVisible(false)]
    public delegate void PropertyStoreItemValueChangedEventHandler(object sender, PropertyStoreItemValueChangedEventArgs e);
}
