using System;
using System.Collections.Generic;
using System.Windows.Forms;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Properties;

namespace telvarel.FlowLab.Gui.Test.Elements
{
    /// <summary>
    /// The state of one test step: its mode, whether it is locked in place, optional, or marked not
    /// applicable in a run, and the menu behind the step's edit button. It works on the owner's
    /// designer controls named "editButton" and "optionalCheckBox", so the owner must have run
    /// InitializeComponent before the manager is created.
    /// </summary>
    public class TestComponentManager
    {
        /// <summary>
        /// Called with the step when one of its menu items is clicked.
        /// </summary>
        public delegate void OnMenuItemClicked(Control control);

        #region attributes

        private readonly TestMode m_testMode;
        private readonly Control m_owner;
        private readonly Control m_editButton;
        private readonly CheckBox m_optionalCheckBox;
        private readonly ContextMenuStrip m_menu;

        private bool m_locked;
        private bool m_optional;

        #endregion

        #region constructor

        public TestComponentManager(TestMode testMode, Control owner)
        {
            m_testMode = testMode;
            m_owner = owner;
            m_editButton = findChild(owner, "editButton");
            m_optionalCheckBox = findChild(owner, "optionalCheckBox") as CheckBox;

            // Remove, Replicate, Move up and Move down, in the order of the handlers that
            // AddClickHandler receives.
            LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
            m_menu = new ContextMenuStrip();
            m_menu.Items.Add(resourceManager.GetString("Remove"), Resources.delete_bin);
            m_menu.Items.Add(resourceManager.GetString("Replicate"), Resources.content_copy);
            m_menu.Items.Add(resourceManager.GetString("Move up"), Resources.arrow_upward);
            m_menu.Items.Add(resourceManager.GetString("Move down"), Resources.arrow_downward);

            if (m_editButton != null)
            {
                m_editButton.Click += editButton_Click;
            }

            // In the editor the box marks the step optional; in a run an optional step shows it
            // as "not applicable" and the others hide it.
            if (m_optionalCheckBox != null)
            {
                if (m_testMode == TestMode.Test)
                {
                    m_optionalCheckBox.Text = resourceManager.GetString("Optional");
                }
                else
                {
                    m_optionalCheckBox.Text = resourceManager.GetString("Not applicable");
                    m_optionalCheckBox.Checked = false;
                    m_optionalCheckBox.Visible = false;
                    m_optionalCheckBox.CheckedChanged += optionalCheckBox_CheckedChanged;
                }
            }
        }

        #endregion

        #region public methods

        public TestMode TestMode
        {
            get { return m_testMode; }
        }

        /// <summary>
        /// A locked step keeps its place: it has no edit menu and nothing is moved above it.
        /// </summary>
        public bool GetTestLocked()
        {
            return m_locked;
        }

        public void SetTestLocked(bool locked)
        {
            m_locked = locked;
            if (m_editButton != null)
            {
                m_editButton.Visible = !locked;
            }
        }

        /// <summary>
        /// In the editor this is the state of the optional box, in a run the state read from the
        /// test.
        /// </summary>
        public bool GetTestOptional()
        {
            if (m_testMode == TestMode.Test)
            {
                return m_optionalCheckBox != null && m_optionalCheckBox.Checked;
            }
            return m_optional;
        }

        public void SetTestOptional(bool optional)
        {
            m_optional = optional;
            if (m_optionalCheckBox != null)
            {
                if (m_testMode == TestMode.Test)
                {
                    m_optionalCheckBox.Checked = optional;
                }
                else
                {
                    m_optionalCheckBox.Visible = optional;
                }
            }
        }

        /// <summary>
        /// Only an optional step of a run can be not applicable.
        /// </summary>
        public bool GetTestNotApplicable()
        {
            return m_testMode != TestMode.Test && m_optional && m_optionalCheckBox != null && m_optionalCheckBox.Checked;
        }

        public void SetTestNotApplicable(bool notApplicable)
        {
            if (m_testMode != TestMode.Test && m_optionalCheckBox != null)
            {
                m_optionalCheckBox.Checked = notApplicable;
            }
        }

        /// <summary>
        /// The handlers are bound to the menu items in their order: Remove, Replicate, Move up,
        /// Move down.
        /// </summary>
        public void AddClickHandler(List<OnMenuItemClicked> onMenuItemClicks)
        {
            for (int i = 0; i < onMenuItemClicks.Count && i < m_menu.Items.Count; i++)
            {
                OnMenuItemClicked handler = onMenuItemClicks[i];
                m_menu.Items[i].Click += (sender, e) => handler(m_owner);
            }
        }

        #endregion

        #region private helper

        private static Control findChild(Control owner, string name)
        {
            Control[] found = owner.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            m_menu.Show(m_editButton, 0, m_editButton.Height);
        }

        /// <summary>
        /// A step marked not applicable is greyed out but for the box itself.
        /// </summary>
        private void optionalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            TestComponentUserControl component = m_owner as TestComponentUserControl;
            if (component != null)
            {
                if (m_optionalCheckBox.Checked)
                {
                    component.DisableAll();
                    m_optionalCheckBox.Enabled = true;
                }
                else
                {
                    component.EnableAll();
                }
            }
        }

        #endregion
    }
}
