using System.Collections.Generic;
using System.Windows.Forms;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// Base of every test step. A step creates its TestComponentManager right after
    /// InitializeComponent and answers Clone with a copy for the editor.
    /// </summary>
    public abstract class TestComponentUserControl : UserControl, TestComponentIfc
    {
        #region attributes

        /// <summary>
        /// The children that DisableAll switched off, which EnableAll switches on again.
        /// </summary>
        private readonly List<Control> m_disabledControls = new List<Control>();

        #endregion

        #region public methods

        public TestComponentManager TestComponentManager { get; set; }

        public abstract object Clone();

        public void AddClickHandler(List<TestComponentManager.OnMenuItemClicked> onMenuItemClicks)
        {
            TestComponentManager.AddClickHandler(onMenuItemClicks);
        }

        /// <summary>
        /// Undoes DisableAll, then applies again what the test mode forbids.
        /// </summary>
        public void EnableAll()
        {
            foreach (Control control in m_disabledControls)
            {
                control.Enabled = true;
            }
            m_disabledControls.Clear();

            DisableBasedOnTestMode();
        }

        public void DisableAll()
        {
            foreach (Control control in Controls)
            {
                if (control.Enabled)
                {
                    control.Enabled = false;
                    m_disabledControls.Add(control);
                }
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Disables what the step's mode does not allow. Here: everything but the box of a step
        /// marked not applicable.
        /// </summary>
        protected virtual void DisableBasedOnTestMode()
        {
            if (TestComponentManager != null && TestComponentManager.GetTestNotApplicable())
            {
                CheckBox optionalCheckBox = Controls["optionalCheckBox"] as CheckBox;
                DisableAll();
                if (optionalCheckBox != null)
                {
                    optionalCheckBox.Enabled = true;
                }
            }
        }

        #endregion
    }
}
