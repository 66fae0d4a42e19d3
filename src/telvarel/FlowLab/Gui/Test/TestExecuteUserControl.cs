/*
 * Gives one shared run view built on TestRunUserControl, created lazily the first time it is
 * requested. Construction sets the title from the language resources and sizes the test panel to
 * the run height from TestSizeHelper.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using telvarel.FlowLab.Gui.Language;



namespace telvarel.FlowLab.Gui.Test
{
    /// <summary>
    /// Description of TestExecuteUserControl.
    /// </summary>
    public class TestExecuteUserControl : TestRunUserControl
    {
        #region Members
        /// <summary>
        /// Null until GetInstance creates it; later calls then reuse that same object.
        /// </summary>
        protected static TestExecuteUserControl m_instance;
        #endregion
        #region Methods
        #region Public Methods


        
        public static TestExecuteUserControl GetInstance ()
        {
            if (m_instance == null) 
            {
                m_instance = new TestExecuteUserControl ();
            }
            return m_instance;
        }

		#endregion

        #region Constructor


        /// <summary>
        /// Private, so outside code obtains the control through GetInstance.
        /// </summary>
        private TestExecuteUserControl()
            : base()
        {
            updateLanguageStrings();
            // Keeps the current width and replaces only the height.
            TestPanel.Size = new Size(TestPanel.Width, TestSizeHelper.getInstance().GetRunHeight());
        }

        #endregion
        #region Private Methods

        private void updateLanguageStrings()
        {
            LanguageResourceManager res = LanguageResourceManager.GetInstance();
            Title.Text = res.GetString("TEST RUN");
        }
        #endregion

        #endregion
        }
}
