using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// This class is a ObservableCollection cleanup. It can clear the list in one step.
    /// </summary>
    [ComVisible(false)]
    public class ObservableList<T> : ObservableCollection<T>
    {
        /// <summary>
        /// This method clears the items beginning from the first one. After that the list is EMPTY.
        /// </summary>
        protected override void ClearItems()
        {
            // Removing items one by one raises a Remove notification for each item instead of one
            // Reset.
            while (this.Items.Count > 0)
            {
                RemoveAt(0);
            }
        }
    }
}
