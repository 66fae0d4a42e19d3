/*
 * Supplies one shared preview instance of the test run control, created on the first request, with
 * its title taken from the language resources, preview mode shown and the test panel height set to
 * the editor height.
 */
using telvarel.FlowLab.Gui.Language;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test
{
    public class TestPreviewUserControl : TestRunUserControl
    {
        protected static TestPreviewUserControl m_instance;

        public static TestPreviewUserControl GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TestPreviewUserControl();
            }
            return m_instance;
        }

        /// <summary>
        /// The private constructor means instances come only through GetInstance, which reuses the
        /// stored one after the first call.
        /// </summary>
        private TestPreviewUserControl()
        {           
            updateLanguageStrings();
            ShowPreviewMode();

            // Keeps the panel's current width and replaces only its height.
            this.TestPanel.Size = new System.Drawing.Size(this.TestPanel.Size.Width, TestSizeHelper.getInstance().GetEditorHeight());
        }
        private void updateLanguageStrings()
        {
            LanguageResourceManager rm = LanguageResourceManager.GetInstance();
            Title.Text = rm.GetString("TEST PREVIEW");
        }
    }
}
