using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test
{
    /// <summary>
    /// Sizes of the test tab's panels, taken from the screen's working area so that the editor
    /// and the run fill the window below the main header, tabs and status bar.
    /// </summary>
    public class TestSizeHelper
    {
        #region constants

        /// <summary>
        /// Height taken by the main window's header, tab rows and status bar.
        /// </summary>
        private const int WINDOW_FRAME_HEIGHT = 190;

        /// <summary>
        /// Height of the editor's and the run's own tool bar above their test panel.
        /// </summary>
        private const int TOOLBAR_HEIGHT = 60;

        /// <summary>
        /// Room for a scroll bar of the panel that holds editor and preview.
        /// </summary>
        private const int SCROLLBAR_SIZE = 20;

        #endregion

        private static TestSizeHelper s_instance;

        public static TestSizeHelper getInstance()
        {
            if (s_instance == null)
            {
                s_instance = new TestSizeHelper();
            }
            return s_instance;
        }

        private TestSizeHelper()
        {
        }

        /// <summary>
        /// Width of the panel that holds the editor and the preview side by side.
        /// </summary>
        public int GetPanelWidth()
        {
            return Screen.PrimaryScreen.WorkingArea.Width - SCROLLBAR_SIZE;
        }

        public int GetPanelHeight()
        {
            return Screen.PrimaryScreen.WorkingArea.Height - WINDOW_FRAME_HEIGHT;
        }

        /// <summary>
        /// Height of the test panel inside the editor and the preview, above the horizontal scroll
        /// bar of the panel that holds them.
        /// </summary>
        public int GetEditorHeight()
        {
            return GetPanelHeight() - TOOLBAR_HEIGHT - SCROLLBAR_SIZE;
        }

        /// <summary>
        /// Height of the test panel inside the test run, which has the tab to itself.
        /// </summary>
        public int GetRunHeight()
        {
            return GetPanelHeight() - TOOLBAR_HEIGHT;
        }
    }
}
