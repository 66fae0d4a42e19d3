/*
 * Event data for traversal over a ListViewDataItem, adding a writable Process flag that the
 * constructor sets to true, so it reads true unless a handler changes it.
 */
namespace Telerik.WinControls.UI
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ListViewTraversingEventArgs : ListViewItemEventArgs
    {
        private bool process;

        public ListViewTraversingEventArgs(ListViewDataItem content)
            : base(content)
        {
            this.process = true;
        }

        public bool Process
        {
            get
            {
                return this.process;
            }
            set
            {
                this.process = value;
            }
        }
    }
}
