using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Test.Elements;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Properties;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Test;
using Ionic.Zip;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace telvarel.FlowLab.Gui.Test
{

    public  class TestEditorUserControl : MetroUserControl, SettingListenerIfc
    {
        #region Static methods

        protected static TestEditorUserControl m_instance = null;

        public static TestEditorUserControl GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TestEditorUserControl();
            }

            return m_instance;
        }

        #endregion

        #region attributes

        private LanguageResourceManager m_ResourceManager;
        private List<UserControl> m_components;

        private readonly CustomToolTip m_toolTip = new CustomToolTip();

        private ContextMenu m_menu;
        private AddButton m_addButton;
        private AddButton m_clickedInsertButton;

        private Panel m_spacePanel;
        private bool m_doInsert;
        private bool m_reading;
        private bool m_loadingTemplate;

        TestConfigurationForm m_testConfigurationForm = null;

        private TestTablePickerForm m_testTableConfigurationForm = null;

        private string m_loadedFilePath;
        private string m_password;
        private bool m_passwordMatched;

        #endregion

        #region constructor

        private TestEditorUserControl()
        {
            InitializeComponent();

            //set the resourceString
            m_ResourceManager = LanguageResourceManager.GetInstance();

            testPanel.AutoScroll = false;
            testPanel.HorizontalScroll.Enabled = false;
            testPanel.VerticalScroll.Enabled = true;
            testPanel.AutoScroll = true;
            testPanel.Height = TestSizeHelper.getInstance().GetEditorHeight();

            //create context menu
            m_menu = new ContextMenu();
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Countdown Timer"), new EventHandler(addCountdownTimerButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Test Settings"), new EventHandler(addDeviceInfoTestButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Device Settings"), new EventHandler(addDeviceSettingsTestButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Electrical Safety"), new EventHandler(addElectricalSafetyButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Insert Graph"), new EventHandler(addGraphButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Insert Image"), new EventHandler(addImageHolderButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Interaction Test"), new EventHandler(addInteractionTestButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Measured and Observed Value"), new EventHandler(addMeasurementObserveButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Page Break"), new EventHandler(addPageBreak_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Remarks"), new EventHandler(addRemarksButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Section"), new EventHandler(addTitleButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Signature Field"), new EventHandler(addImageFieldButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Table"), new EventHandler(addTableButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Text Box"), new EventHandler(addTextBlockButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Text Box with Check Box"), new EventHandler(addCheckBoxTextBoxButton_Click));
            m_menu.MenuItems.Add(m_ResourceManager.GetString("Text Field"), new EventHandler(addTextBoxButton_Click));

            m_components = new List<UserControl>();

            //create and set init position of button and add to panel
            m_addButton = new AddButton();
            m_addButton.Location = new Point(0, 0);
            m_addButton.Button.Click += addButton_Click;
            testPanel.Controls.Add(m_addButton);

            loadProgressBar.Minimum = 0;
            loadProgressBar.Maximum = 100;
            loadTemplate();

            updateLanguageStrings();

            //listen to test password changes
            SettingsFactory.GetNamedSettings("TestSettings").AddSettingListener(this);

            //handle device match and password ok
            handleAvaibility();

            DeviceProxy.GetInstance().DeviceAgentChanged += TestEditorUserControl_DeviceAgentChanged;
        }

        void TestEditorUserControl_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            handleAvaibility();
        }

        public void SettingChanged(object sender, string setting)
        {
            if (setting.Equals("TestPassword"))
            {
                handleAvaibility();
            }
        }

        public void TestSettingDeviceTypeChanged(object sender, EventArgs e)
        {
            //handle availability
            handleAvaibility();
        }

        #endregion

        #region private helper

        private void updateLanguageStrings()
        {
            metroLabel1.Text = m_ResourceManager.GetString("TEST EDITOR");

            m_toolTip.SetToolTip(newTestButton, m_ResourceManager.GetString("New Test"));
            m_toolTip.SetToolTip(loadTestButton, m_ResourceManager.GetString("Open Test"));
            m_toolTip.SetToolTip(saveTestButton, m_ResourceManager.GetString("Save Test"));
            m_toolTip.SetToolTip(saveAsButton, m_ResourceManager.GetString("Save Test As"));
            m_toolTip.SetToolTip(applyButton, m_ResourceManager.GetString("Apply Test"));
            m_toolTip.SetToolTip(configButton, m_ResourceManager.GetString("Test Configuration"));
            m_toolTip.SetToolTip(helpButton, m_ResourceManager.GetString("Help"));
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            m_menu.Show(m_addButton, m_addButton.PointToClient(Cursor.Position));
            m_doInsert = false;
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            //get the clicked insert button
            m_clickedInsertButton = (sender as Button).Parent as AddButton;

            //popup window
            m_menu.Show(m_clickedInsertButton, m_clickedInsertButton.PointToClient(Cursor.Position));
            m_doInsert = true;
        }

        private void addImageHolderButton_Click(object sender, EventArgs e)
        {
            TestImageHolderUserControl imageControl = new TestImageHolderUserControl(TestMode.Test);
            imageControl.HeightChanged += ControlHeightChanged;
            addControl(imageControl);
        }

        private void addImageFieldButton_Click(object sender, EventArgs e)
        {
            TestImageFieldUserControl imageControl = new TestImageFieldUserControl(TestMode.Test);
            addControl(imageControl);
        }

        private void addTextBoxButton_Click(object sender, EventArgs e)
        {
            TestTextBoxUserControl textBoxControl = new TestTextBoxUserControl(TestMode.Test, true);
            addControl(textBoxControl);
        }

        private void addRemarksButton_Click(object sender, EventArgs e)
        {
            TestRemarksUserControl remarksControl = new TestRemarksUserControl(TestMode.Test, true);
            addControl(remarksControl);
        }

        private void addTableButton_Click(object sender, EventArgs e)
        {
            Point configButtonLocation = new Point(configButton.Right, configButton.Bottom);
            Point formLocation = this.PointToScreen(configButtonLocation);

            m_testTableConfigurationForm = new TestTablePickerForm();
            m_testTableConfigurationForm.StartPosition = FormStartPosition.Manual;
            m_testTableConfigurationForm.Location = formLocation;
            if (m_testTableConfigurationForm.ShowDialog() == DialogResult.OK)
            {
                TestTableUserControl tableControl = new TestTableUserControl(TestMode.Test);
                tableControl.HeightChanged += ControlHeightChanged;
                tableControl.InitTable((int)m_testTableConfigurationForm.RowNumber, (int)m_testTableConfigurationForm.ColNumber, m_testTableConfigurationForm.BoldHeader);
                addControl(tableControl);
            }
        }

        private void addPageBreak_Click(object sender, EventArgs e)
        {
            TestPageBreakUserControl pageBreakControl = new TestPageBreakUserControl(TestMode.Test);
            addControl(pageBreakControl);
        }


        private void addTestField(String label, String text)
        {
            TestTextBoxUserControl textControl = new TestTextBoxUserControl(TestMode.Test, false);
            textControl.LabelBox.Text = label;
            textControl.TextBox.Text = text;
            addControl(textControl);
        }

        private void addTextBlockButton_Click(object sender, EventArgs e)
        {
            TestTextBlockUserControl textBlockControl = new TestTextBlockUserControl(TestMode.Test);
            addControl(textBlockControl);
        }

        private void addTitleButton_Click(object sender, EventArgs e)
        {
            addTitle(m_ResourceManager.GetString("New Section"), true);
        }

        private TestTitleUserControl addTitle(String titleString, bool addNewControl = false)
        {
            TestTitleUserControl titleControl = new TestTitleUserControl(TestMode.Test, addNewControl);
            titleControl.ShowHideHandler += titleShowHideClickHandler;
            titleControl.TextBox.Text = titleString;
            addControl(titleControl);
            return titleControl;
        }

        private void addCheckBoxTextBoxButton_Click(object sender, EventArgs e)
        {
            TestCheckBoxTextBoxUserControl cbTextBoxControl = new TestCheckBoxTextBoxUserControl(TestMode.Test);
            addControl(cbTextBoxControl);
        }

        private void addMeasurementValueButton_Click(object sender, EventArgs e)
        {
            TestMeasurementValueUserControl measureControl = new TestMeasurementValueUserControl(TestMode.Test);
            addControl(measureControl);
        }

        private void addMonitoringValueButton_Click(object sender, EventArgs e)
        {
            TestMeasurementValueUserControl monitorControl = new TestMeasurementValueUserControl(TestMode.Test);
            addControl(monitorControl);
        }
        private void addMeasurementObserveButton_Click(object sender, EventArgs e)
        {
            TestMeasurementObserveUserControl measureObserveControl = new TestMeasurementObserveUserControl(TestMode.Test, true);
            measureObserveControl.HeightChanged += ControlHeightChanged;
            addControl(measureObserveControl);
        }

        private void addElectricalSafetyButton_Click(object sender, EventArgs e)
        {
            TestElectricalSafetyUserControl electricalSafetyControl = new TestElectricalSafetyUserControl(TestMode.Test);
            addControl(electricalSafetyControl);
        }

        private void addMonitoringObserveButton_Click(object sender, EventArgs e)
        {
            TestMeasurementObserveUserControl monitoringObserveControl = new TestMeasurementObserveUserControl(TestMode.Test, true);
            addControl(monitoringObserveControl);
        }

        private void addInteractionTestButton_Click(object sender, EventArgs e)
        {
            TestInteractionTestUserControl interactionControl = new TestInteractionTestUserControl(TestMode.Test);
            addControl(interactionControl);
        }

        private void addGraphButton_Click(object sender, EventArgs e)
        {
            TestGraphUserControl graphControl = new TestGraphUserControl(TestMode.Test);
            addControl(graphControl);
        }

        private void addCountdownTimerButton_Click(object sender, EventArgs e)
        {
            TestCountdownTimer timerControl = new TestCountdownTimer(TestMode.Test);
            addControl(timerControl);
        }

        private void addDeviceSettingsTestButton_Click(object sender, EventArgs e)
        {
            TestDeviceSettingsUserControl deviceSettingsControl = new TestDeviceSettingsUserControl(TestMode.Test);
            addControl(deviceSettingsControl);
        }

        private void addDeviceInfoTestButton_Click(object sender, EventArgs e)
        {
            //do not add it if there already exist one
            foreach (Control control in testPanel.Controls)
            {
                if (control is TestConfigUserControl)
                    return;
            }

            //create and add control
            TestConfigUserControl deviceInfoControl = new TestConfigUserControl(TestMode.Test);
            deviceInfoControl.DeviceTypeChanged += TestSettingDeviceTypeChanged;
            addControl(deviceInfoControl);
        }

        private void removeControl_Click(Control control)
        {
            DialogResult confirmationDialog = MessageBox.Show(m_ResourceManager.GetString("Are you sure to delete this item"), m_ResourceManager.GetString("Test Configuration"), MessageBoxButtons.YesNo);

            if (confirmationDialog == DialogResult.Yes)
            {
                if (testPanel.Controls.Contains(control))
                {
                    //check if there is any space panel, remove 2 control behind
                    int index = testPanel.Controls.GetChildIndex(control);
                    if (testPanel.Controls[index - 1] == m_spacePanel)
                    {
                        testPanel.Controls.RemoveAt(index - 1);
                        if (index > 1 && testPanel.Controls[index - 2] is AddButton)
                        {
                            testPanel.RemoveControlAt(index - 2);
                        }
                    }
                    else
                    {
                        testPanel.RemoveControlAt(index - 1);
                    }

                    //remove hidden controls
                    if (control is TestTitleUserControl)
                    {
                        TestTitleUserControl titleControl = control as TestTitleUserControl;
                        if (titleControl.Hidden)
                        {
                            int remIndex = testPanel.Controls.IndexOf(control);
                            for (int i = testPanel.Controls.IndexOf(control) + 1; i < testPanel.Controls.Count; i++)
                            {
                                if (testPanel.Controls[i] is TestTitleUserControl)
                                    break;

                                remIndex = i;
                            }

                            for (int i = remIndex; i > testPanel.Controls.IndexOf(control); i--)
                            {
                                if (!testPanel.Controls[i].Visible)
                                    testPanel.RemoveControlAt(i);
                            }
                        }
                    }

                    testPanel.RemoveControl(control);
                    reOrganizePanel();
                }
            }
        }

        private void replicateControl_Click(Control control)
        {
            if (testPanel.Controls.Contains(control))
            {
                if (control is ICloneable)
                {
                    //disable space panel before replication
                    if (testPanel.Controls.Contains(m_spacePanel))
                    {
                        testPanel.Controls.Remove(m_spacePanel);
                    }

                    Control clonedControl = (Control)((ICloneable)control).Clone();
                    if (clonedControl != null)
                    {
                        m_doInsert = true;
                        int insertIndex = testPanel.Controls.GetChildIndex(control) + 1;
                        if (control is TestTitleUserControl)
                        {
                            for (; insertIndex < testPanel.Controls.Count; insertIndex++)
                            {
                                if (testPanel.Controls[insertIndex] is TestTitleUserControl)
                                {
                                    insertIndex--;
                                    break;
                                }
                            }
                        }

                        addControl(clonedControl, false, insertIndex);
                    }
                }
            }
        }

        private void moveUpControl_Click(Control control)
        {
            if (testPanel.Controls.Contains(control))
            {
                //need to disable space panel if not in template loading phase
                if (!m_loadingTemplate && testPanel.Controls.Contains(m_spacePanel))
                {
                    testPanel.Controls.Remove(m_spacePanel);
                }

                int index = testPanel.Controls.IndexOf(control);

                //compute move up index
                for (int i = index - 1; i >= 0; i--)
                {
                    if (testPanel.Controls[i] is TestComponentUserControl)
                    {
                        TestComponentUserControl componentControl = testPanel.Controls[i] as TestComponentUserControl;
                        if (!componentControl.TestComponentManager.GetTestLocked())
                        {
                            //swap control
                            Control tmpControl = testPanel.Controls[i];
                            testPanel.Controls.SetChildIndex(control, i);
                            testPanel.Controls.SetChildIndex(tmpControl, index);

                            //should handle visibility
                            handleVisibility();

                            //re-organize panel
                            reOrganizePanel();
                            break;
                        }
                    }
                }
            }
        }

        private void moveDownControl_Click(Control control)
        {
            if (testPanel.Controls.Contains(control))
            {
                //need to disable space panel if not in template loading phase
                if (!m_loadingTemplate && testPanel.Controls.Contains(m_spacePanel))
                {
                    testPanel.Controls.Remove(m_spacePanel);
                }

                int index = testPanel.Controls.IndexOf(control);

                //compute move down index
                for (int i = index + 1; i < testPanel.Controls.Count; i++)
                {
                    if (testPanel.Controls[i] is TestComponentIfc)
                    {
                        //swap control
                        Control tmpControl = testPanel.Controls[i];
                        testPanel.Controls.SetChildIndex(control, i);
                        testPanel.Controls.SetChildIndex(tmpControl, index);

                        //should handle visibility
                        handleVisibility();

                        //re-organize panel
                        reOrganizePanel();
                        break;
                    }
                }

            }
        }



        private void ControlHeightChanged(object sender, EventArgs e)
        {
            reOrganizePanel();
        }

        private void addControl(Control control, bool spaceBefore = false, int insertIndex = -1)
        {
            //listen for mouse wheel if it is rich text editor
            if (control is TestRTFEditorIfc)
            {
                (control as TestRTFEditorIfc).RTFEditor.RichTextBox.MouseWheel += new MouseEventHandler(RichTextBox_MouseWheel);
            }

            //disable space panel if one exist and not in template loading phase
            if (!m_loadingTemplate && testPanel.Controls.Contains(m_spacePanel))
            {
                testPanel.Controls.Remove(m_spacePanel);
            }

            //create insert button and set init position then add to panel
            AddButton insertButton = new AddButton();
            insertButton.Location = new Point(0, 0);
            insertButton.Button.Click += insertButton_Click;
            if (((TestComponentUserControl)control).TestComponentManager.GetTestLocked())
            {
                insertButton.Visible = false;
            }
            testPanel.Controls.Add(insertButton);

            //create click event handling methods
            List<TestComponentManager.OnMenuItemClicked> handlers = new List<TestComponentManager.OnMenuItemClicked>();
            handlers.Add(new TestComponentManager.OnMenuItemClicked(removeControl_Click));
            handlers.Add(new TestComponentManager.OnMenuItemClicked(replicateControl_Click));
            handlers.Add(new TestComponentManager.OnMenuItemClicked(moveUpControl_Click));
            handlers.Add(new TestComponentManager.OnMenuItemClicked(moveDownControl_Click));

            //add methods as handler
            (control as TestComponentIfc).AddClickHandler(handlers);

            //add space panel if needed
            if (spaceBefore)
            {
                m_spacePanel = new Panel();
                m_spacePanel.Width = testPanel.Width;
                m_spacePanel.Height = 200;
                testPanel.Controls.Add(m_spacePanel);
            }

            //insert new control
            testPanel.Controls.Add(control);
            if (m_doInsert)
            {
                try
                {
                    if (insertIndex >= 0)
                    {
                        testPanel.Controls.SetChildIndex(insertButton, insertIndex);
                        testPanel.Controls.SetChildIndex(control, insertIndex + 1);
                    }
                    else
                    {
                        int index = testPanel.Controls.GetChildIndex(m_clickedInsertButton);

                        testPanel.Controls.SetChildIndex(insertButton, index);
                        testPanel.Controls.SetChildIndex(control, index + 1);
                    }
                }
                catch (Exception)
                {
                    //do nothing
                }
            }

            //Re-position controls and scroll to new control added        
            reOrganizePanel();

            if (!m_reading && !m_doInsert)
                testPanel.ScrollControlIntoView(this.m_addButton);

            m_doInsert = false;
        }

        private void RichTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            TestHelper.getInstance().RickTextBoxMouseWheelScroll(testPanel, sender, e);
        }


        private void reOrganizePanel()
        {
            //get autoScroll point
            Point ScrollPoint = testPanel.AutoScrollPosition;

            //reorganize all controls
            for (int i = 0; i < testPanel.Controls.Count; i++)
            {
                if (testPanel.Controls[i] != m_addButton && !(testPanel.Controls[i] is MetroScrollBar) && testPanel.Controls[i].Visible)
                {
                    testPanel.Controls[i].Location = ScrollPoint;
                    ScrollPoint.Y = ScrollPoint.Y + testPanel.Controls[i].Size.Height + TestHelper.GAP;

                }
            }

            //finally reorganize the "+" button
            m_addButton.Location = ScrollPoint;
        }

        void titleShowHideClickHandler(object sender, EventArgs e)
        {
            bool isTitle = false;
            bool isHidden = false;

            for (int i = 0; i < testPanel.Controls.Count; i++)
            {
                Control control = testPanel.Controls[i];

                if (control is TestTitleUserControl)
                {
                    TestTitleUserControl titleControl = control as TestTitleUserControl;
                    if (titleControl.ShowHideButton == sender)
                    {
                        isTitle = true;
                        isHidden = titleControl.Hidden;
                    }
                    else
                    {
                        isTitle = false;
                    }

                    if (i > 0 && testPanel.Controls[i - 1] is AddButton)
                    {
                        testPanel.Controls[i - 1].Visible = true;
                    }
                }
                else if (control == m_spacePanel)
                {
                    if (i > 0 && testPanel.Controls[i - 1] is AddButton)
                    {
                        testPanel.Controls[i - 1].Visible = true;
                    }
                }
                else if (isTitle)
                {
                    if (isHidden)
                    {
                        control.Visible = false;
                    }
                    else
                    {
                        control.Visible = true;
                    }
                }
            }

            //Re-position controls and scroll to new control added        
            reOrganizePanel();
        }

        private void handleVisibility()
        {
            //check title for cases where not handling test title
            for (int i = 0; i < testPanel.Controls.Count; i++)
            {
                Control control = testPanel.Controls[i];

                if (control is TestTitleUserControl)
                {
                    TestTitleUserControl titleControl = control as TestTitleUserControl;
                    if (titleControl.Hidden)
                    {
                        if (i > 0 && testPanel.Controls[i - 1] is AddButton)
                        {
                            testPanel.Controls[i - 1].Visible = true;
                        }
                    }
                }
            }
        }

        #endregion

        #region Load save files
        private void loadTestButton_Click(object sender, EventArgs e)
        {
            //load test setting file
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Test Settings " + TestHelper.OPEN_TEST_FILTER;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //clear test panel
                clearTestPanel();
                TestHelper.getInstance().ClearTestDirectory();

                //unzip test folder
                using (ZipFile zip = ZipFile.Read(openFileDialog.FileName))
                {
                    loadProgressBar.Visible = true;
                    loadProgressBar.Maximum = zip.Entries.Count;
                    loadProgressBar.Minimum = 0;
                    loadProgressBar.Value = 0;
                    filenameLabel.Visible = false;

                    foreach (ZipEntry entry in zip)
                    {
                        if (isEntryInsideDirectory(TestHelper.getInstance().TestDir, entry.FileName))
                        {
                            entry.Extract(TestHelper.getInstance().TestDir, ExtractExistingFileAction.OverwriteSilently);
                        }

                        loadProgressBar.Value++;
                    }
                }

                //load test should meet testmode, only test for now
                readTestSetting(TestHelper.getInstance().TestPath);
                m_loadedFilePath = openFileDialog.FileName;

                updateFilename(m_loadedFilePath);

            }
        }


        private static bool isEntryInsideDirectory(string baseDir, string entryName)
        {
            try
            {
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                string targetPath = Path.GetFullPath(Path.Combine(basePath, entryName));
                return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void clearTestPanel()
        {
            //clear all control
            for (int i = testPanel.Controls.Count - 1; i >= 0; i--)
            {
                if (testPanel.Controls[i] != m_addButton && !(testPanel.Controls[i] is MetroScrollBar))
                {
                    testPanel.RemoveControlAt(i);
                }
            }

            //clear test panel directory
            TestHelper.getInstance().ClearTestDirectory();

            //clean test preview
            TestPreviewUserControl.GetInstance().ClearTestPanel();
        }

        private void readTestSetting(String fileName)
        {
            m_doInsert = false;
            m_reading = true;
            m_passwordMatched = false;

            FileHelper fileHelper = new FileHelper();

            /* first count controls for progress bar */
            string line = "";
            int componentCount = 0;
            fileHelper.Open(fileName);
            while (fileHelper.IsOpened)
            {
                line = fileHelper.ReadLine();
                if (line.StartsWith(TestHelper.COMPONENT_START))
                {
                    componentCount++;
                }
            }

            loadProgressBar.Visible = true;
            loadProgressBar.Minimum = 0;
            loadProgressBar.Maximum = componentCount;
            loadProgressBar.Value = 0;

            fileHelper.Open(fileName);

            /* read version */
            line = fileHelper.ReadLine();
            int version = 1;
            if (line.StartsWith(TestHelper.VERSION_START))
            {
                version = int.Parse(line.Substring(TestHelper.VERSION_START.Length));
            }
            TestHelper.getInstance().CurrentVersion = version;

            /* read password */
            if (version > 1)
            {
                line = fileHelper.ReadLine();
                if (line.StartsWith(TestHelper.PASSWORD_START))
                {
                    m_password = line.Substring(TestHelper.PASSWORD_START.Length);
                    m_passwordMatched = false;
                }
            }

            while (fileHelper.IsOpened)
            {
                line = fileHelper.ReadLine();

                if (line.StartsWith(TestHelper.COMPONENT_START))
                {
                    //get control type
                    string controlType = line.Substring(TestHelper.COMPONENT_START.Length);

                    //get corresponding control type
                    TestComponentType type = (TestComponentType)Enum.Parse(typeof(TestComponentType), controlType, true);
                    switch (type)
                    {
                        case TestComponentType.TextBox:
                            ReadTextBoxConfig(fileHelper);
                            break;
                        case TestComponentType.Remarks:
                            ReadRemarksConfig(fileHelper);
                            break;
                        case TestComponentType.TextBlock:
                            ReadTextBlockConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.Title:
                            ReadTitleConfig(fileHelper);
                            break;
                        case TestComponentType.CheckBoxTextBox:
                            ReadCheckBoxTextBoxConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.Image:
                            ReadImageHolderConfig(fileHelper, fileName);
                            break;

                        case TestComponentType.ImageField:
                            ReadImageFieldConfig(fileHelper, fileName);
                            break;

                        case TestComponentType.MeasureValue:
                            ReadMeasurementValueConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.MeasureObserve:
                            ReadMeasurementObserveConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.Graph:
                            ReadGraphConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.Interaction:
                            ReadInteractionConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.CountdownTimer:
                            ReadCountdownTimerConfig(fileHelper);
                            break;
                        case TestComponentType.ElectricalSafety:
                            ReadElectricalSafetyConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.Table:
                            ReadTableConfig(fileHelper, fileName);
                            break;
                        case TestComponentType.PageBreak:
                            ReadPageBreakConfig(fileHelper);
                            break;
                        case TestComponentType.DeviceSettings:
                            ReadDeviceSettings(fileHelper);
                            break;
                        case TestComponentType.TestConfig:
                            ReadTestConfig(fileHelper);
                            break;
                    }

                    loadProgressBar.Value++;
                }
            }

            handleAvaibility();

            loadProgressBar.Visible = false;
            filenameLabel.Visible = true;

            m_reading = false;
        }

        private void ReadTextBoxConfig(FileHelper fileHelper)
        {
            TestTextBoxUserControl textBoxControl = TestHelper.getInstance().ReadTextBoxConfig(fileHelper, TestMode.Test);
            addControl(textBoxControl);
        }

        private void ReadRemarksConfig(FileHelper fileHelper)
        {
            TestRemarksUserControl remarksControl = TestHelper.getInstance().ReadRemarksConfig(fileHelper, TestMode.Test);
            addControl(remarksControl);
        }

        private void ReadTextBlockConfig(FileHelper fileHelper, string filename)
        {
            TestTextBlockUserControl textBlockControl = TestHelper.getInstance().ReadTextBlockConfig(fileHelper, TestMode.Test, filename);
            addControl(textBlockControl);
        }

        private void ReadCheckBoxTextBoxConfig(FileHelper fileHelper, string filename)
        {
            TestCheckBoxTextBoxUserControl checkboxTextbox = TestHelper.getInstance().ReadCheckBoxTextBoxConfig(fileHelper, TestMode.Test, filename);
            addControl(checkboxTextbox);
        }


        private void ReadTitleConfig(FileHelper fileHelper)
        {
            TestTitleUserControl titleControl = TestHelper.getInstance().ReadTitleConfig(fileHelper, TestMode.Test);
            titleControl.ShowHideHandler += titleShowHideClickHandler;
            addControl(titleControl);
        }

        private void ReadImageHolderConfig(FileHelper fileHelper, string filename)
        {
            TestImageHolderUserControl imageControl = TestHelper.getInstance().ReadImageHolderConfig(fileHelper, TestMode.Test, filename);
            imageControl.HeightChanged += ControlHeightChanged;
            addControl(imageControl);
        }

        private void ReadImageFieldConfig(FileHelper fileHelper, string filename)
        {
            TestImageFieldUserControl imageControl = TestHelper.getInstance().ReadImageFieldConfig(fileHelper, TestMode.Test, filename);
            addControl(imageControl);
        }

        private void ReadMeasurementValueConfig(FileHelper fileHelper, string filename)
        {
            TestMeasurementValueUserControl measurementValueControl = TestHelper.getInstance().ReadMeasurementValueConfig(fileHelper, TestMode.Test, filename);
            addControl(measurementValueControl);
        }

        private void ReadMeasurementObserveConfig(FileHelper fileHelper, string filename)
        {
            TestMeasurementObserveUserControl measurementObserveControl = TestHelper.getInstance().ReadMeasurementObserveConfig(fileHelper, TestMode.Test, filename);
            measurementObserveControl.HeightChanged += ControlHeightChanged;
            addControl(measurementObserveControl);
        }

        private void ReadElectricalSafetyConfig(FileHelper fileHelper, string filename)
        {
            TestElectricalSafetyUserControl electricalSafetyControl = TestHelper.getInstance().ReadElectricalSafetyConfig(fileHelper, TestMode.Test, filename);
            addControl(electricalSafetyControl);
        }

        private void ReadGraphConfig(FileHelper fileHelpe, string filename)
        {
            TestGraphUserControl graphControl = TestHelper.getInstance().ReadGraphConfig(fileHelpe, TestMode.Test, filename);
            addControl(graphControl);
        }

        private void ReadInteractionConfig(FileHelper fileHelper, string filename)
        {
            TestInteractionTestUserControl interactionControl = TestHelper.getInstance().ReadInteractionConfig(fileHelper, TestMode.Test, filename);
            addControl(interactionControl);
        }

        private void ReadCountdownTimerConfig(FileHelper fileHelper)
        {
            TestCountdownTimer timerControl = TestHelper.getInstance().ReadCountdownTimer(fileHelper, TestMode.Test);
            addControl(timerControl);
        }

        private void ReadTableConfig(FileHelper fileHelper, string filename)
        {
            TestTableUserControl tableControl = TestHelper.getInstance().ReadTableConfig(fileHelper, TestMode.Test, filename);
            tableControl.HeightChanged += ControlHeightChanged;
            addControl(tableControl);
        }

        private void ReadPageBreakConfig(FileHelper fileHelper)
        {
            TestPageBreakUserControl pageBreakControl = TestHelper.getInstance().ReadPageBreak(fileHelper, TestMode.Test);
            addControl(pageBreakControl);
        }

        private void ReadDeviceSettings(FileHelper fileHelper)
        {
            TestDeviceSettingsUserControl deviceSettingsControl = TestHelper.getInstance().ReadDeviceSettings(fileHelper, TestMode.Test);
            addControl(deviceSettingsControl);
        }

        private void ReadTestConfig(FileHelper fileHelper)
        {
            TestConfigUserControl deviceInfo = TestHelper.getInstance().ReadTestConfig(fileHelper, TestMode.Test);
            deviceInfo.DeviceTypeChanged += TestSettingDeviceTypeChanged;
            addControl(deviceInfo);
        }


        #endregion

        #region load / clear / configure / save / apply test
        private void newTestButton_Click(object sender, EventArgs e)
        {
            //ask if we need to save
            bool needLoad = false;
            if (saveTestButton.Enabled)
            {
                DialogResult result = MessageBox.Show(m_ResourceManager.GetString("Do you want to save current test"), m_ResourceManager.GetString("Save Current Test"), MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    if (string.IsNullOrEmpty(m_loadedFilePath))
                    {
                        m_loadedFilePath = TestHelper.getInstance().saveTest(testPanel, TestMode.Test);
                        needLoad = !string.IsNullOrEmpty(m_loadedFilePath);
                    }
                    else
                    {
                        needLoad = TestHelper.getInstance().saveTestToPath(testPanel, TestMode.Test, m_loadedFilePath);
                    }
                }
                else if (result == DialogResult.No)
                {
                    needLoad = true;
                }
            }
            else
            {
                needLoad = true;
            }

            disableButtons();

            if (needLoad)
            {
                clearTest();
                loadTemplate();
            }

            enableButtons();
        }

        private void loadTemplate()
        {
            disableButtons();

            m_loadedFilePath = string.Empty;
            m_password = "";
            updateFilename(m_loadedFilePath);

            m_loadingTemplate = true;
            m_doInsert = false;

            TestTextBlockUserControl name = new TestTextBlockUserControl(TestMode.Test);
            name.RTFEditor.RichTextBox.Text = m_ResourceManager.GetString("Name of test");
            name.RTFEditor.RichTextBox.Font = new System.Drawing.Font(name.RTFEditor.RichTextBox.Font, System.Drawing.FontStyle.Bold);
            name.RTFEditor.RichTextBox.SelectAll();
            name.RTFEditor.RichTextBox.SelectionAlignment = HorizontalAlignment.Center;
            name.TestComponentManager.SetTestLocked(true);
            addControl(name);

            TestConfigUserControl deviceInfo = new TestConfigUserControl(TestMode.Test);
            deviceInfo.DeviceTypeChanged += TestSettingDeviceTypeChanged;
            deviceInfo.TestComponentManager.SetTestLocked(true);
            addControl(deviceInfo);

            TestTitleUserControl testObject = addTitle(m_ResourceManager.GetString("Test object"));

            addTestField(m_ResourceManager.GetString("Customer"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Department"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Brand Type"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Type"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Serial number"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Operating hours"), m_ResourceManager.GetString("Enter result"));


            TestTitleUserControl testEquipment = addTitle(m_ResourceManager.GetString("Test equipment"));

            addTestField(m_ResourceManager.GetString("Test equipment 1"), m_ResourceManager.GetString("Enter result"));


            TestTitleUserControl testAssessment = new TestTitleUserControl(TestMode.Test, false);
            testAssessment.ShowHideHandler += titleShowHideClickHandler;
            testAssessment.TextBox.Text = m_ResourceManager.GetString("Test assessment");
            addControl(testAssessment, true);


            TestTextBlockUserControl textBlock = new TestTextBlockUserControl(TestMode.Test);
            textBlock.RTFEditor.RichTextBox.Text = m_ResourceManager.GetString("Tester");
            textBlock.RTFEditor.RichTextBox.Font = new System.Drawing.Font(textBlock.RTFEditor.RichTextBox.Font, System.Drawing.FontStyle.Bold);
            textBlock.RTFEditor.RichTextBox.SelectAll();
            textBlock.RTFEditor.RichTextBox.SelectionAlignment = HorizontalAlignment.Center;
            addControl(textBlock);

            addTestField(m_ResourceManager.GetString("Name"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Date"), m_ResourceManager.GetString("Enter result"));


            TestImageFieldUserControl signiatureControl = new TestImageFieldUserControl(TestMode.Test);
            signiatureControl.LabelBox.Text = m_ResourceManager.GetString("Signature");
            addControl(signiatureControl);

            TestRemarksUserControl testerRemark = new TestRemarksUserControl(TestMode.Test, false);
            testerRemark.LabelBox.Text = m_ResourceManager.GetString("Remarks of the tester");
            addControl(testerRemark);



            TestTextBlockUserControl assessment = new TestTextBlockUserControl(TestMode.Test);
            assessment.RTFEditor.RichTextBox.Text = m_ResourceManager.GetString("Assessment");
            assessment.RTFEditor.RichTextBox.Font = new System.Drawing.Font(assessment.RTFEditor.RichTextBox.Font, System.Drawing.FontStyle.Bold);
            assessment.RTFEditor.RichTextBox.SelectAll();
            assessment.RTFEditor.RichTextBox.SelectionAlignment = HorizontalAlignment.Center;
            addControl(assessment);

            addTestField(m_ResourceManager.GetString("Test result(Passed/Failed)"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Name"), m_ResourceManager.GetString("Enter result"));
            addTestField(m_ResourceManager.GetString("Date"), m_ResourceManager.GetString("Enter result"));


            TestImageFieldUserControl approveSignatureControl = new TestImageFieldUserControl(TestMode.Test);
            approveSignatureControl.LabelBox.Text = m_ResourceManager.GetString("Signature");
            addControl(approveSignatureControl);

            TestRemarksUserControl testerRemark2 = new TestRemarksUserControl(TestMode.Test, false);
            testerRemark2.LabelBox.Text = m_ResourceManager.GetString("Remarks to the assessment");
            addControl(testerRemark2);

            testObject.ShowHideButton.PerformClick();
            testEquipment.ShowHideButton.PerformClick();
            testAssessment.ShowHideButton.PerformClick();

            m_loadingTemplate = false;

            enableButtons();
        }

        private void clearTest()
        {
            clearTestPanel();

            //re positioned
            reOrganizePanel();
        }

        private void saveTestButton_Click(object sender, EventArgs e)
        {
            disableButtons();
            if (string.IsNullOrEmpty(m_loadedFilePath))
            {
                m_loadedFilePath = TestHelper.getInstance().saveTest(testPanel, TestMode.Test);
                updateFilename(m_loadedFilePath);
            }
            else
            {
                TestHelper.getInstance().saveTestToPath(testPanel, TestMode.Test, m_loadedFilePath);
            }
            enableButtons();
        }

        private void configButton_Click(object sender, EventArgs e)
        {
            Point configButtonLocation = new Point(configButton.Right, configButton.Bottom);
            Point formLocation = this.PointToScreen(configButtonLocation);

            m_testConfigurationForm = new TestConfigurationForm();
            m_testConfigurationForm.StartPosition = FormStartPosition.Manual;
            m_testConfigurationForm.Location = formLocation;
            m_testConfigurationForm.Show();
        }

        private void saveCurrentSetting()
        {
            //test setting
            TestHelper.getInstance().saveTestToCurrent(testPanel, TestMode.Test);

            //refresh test preview
            TestPreviewUserControl.GetInstance().LoadTestPreview();
        }


        private void applyButton_Click(object sender, EventArgs e)
        {
            disableButtons();

            if (!m_reading)
                saveCurrentSetting();

            enableButtons();
        }

        private void saveAsButton_Click(object sender, EventArgs e)
        {
            disableButtons();
            m_loadedFilePath = TestHelper.getInstance().saveTest(testPanel, TestMode.Test);
            updateFilename(m_loadedFilePath);
            enableButtons();
        }


        private void disableButtons()
        {
            saveAsButton.Enabled = false;
            saveTestButton.Enabled = false;
            newTestButton.Enabled = false;
            applyButton.Enabled = false;
        }

        private void enableButtons()
        {
            saveAsButton.Enabled = true;
            saveTestButton.Enabled = true;
            newTestButton.Enabled = true;
            applyButton.Enabled = true;
        }
        #endregion


        private void helpButton_Click(object sender, EventArgs e)
        {
            TestHelpForm testHelpForm = new TestHelpForm();
            testHelpForm.ShowDialog();
        }

        private void handleAvaibility()
        {
            //enable test or not
            bool ok = checkPasswordOk();
            bool match = checkDeviceMatch();
            if (!ok)
            {
                TestErrorForm form = TestErrorForm.GetInstance();
                form.ErrorText = m_ResourceManager.GetString("PasswordError");
                if (!form.Visible)
                {
                    DialogResult dialogResult = form.ShowDialog();
                }
            }
            else if (!match)
            {
                TestErrorForm form = TestErrorForm.GetInstance();
                form.ErrorText = m_ResourceManager.GetString("DeviceTypeInvalid");
                if (!form.Visible)
                {
                    DialogResult dialogResult = form.ShowDialog();
                }
            }

            bool enable = ok & match;
            foreach (Control control in testPanel.Controls)
            {
                control.Enabled = enable;
                if (control is TestComponentUserControl)
                {
                    if (enable)
                    {
                        ((TestComponentUserControl)control).EnableAll();
                    }
                    else
                    {
                        ((TestComponentUserControl)control).DisableAll();
                    }
                }
            }

            saveAsButton.Enabled = enable;
            saveTestButton.Enabled = enable;
            applyButton.Enabled = enable;
        }


        private bool checkPasswordOk()
        {
            bool ok = true;
            if (m_password != null && !m_password.Equals("") && !m_passwordMatched)
            {
                if (SettingsFactory.GetNamedSettings("TestSettings").GetKeyExist("TestPassword"))
                {
                    string encPass = SettingsFactory.GetNamedSettings("TestSettings").GetStringValue("TestPassword");
                    ok = EncryptionHelper.Decrypt(encPass).Equals(EncryptionHelper.Decrypt(m_password));
                    m_passwordMatched = ok;
                }
            }
            return ok;
        }

        private void updateFilename(string path)
        {
            filenameLabel.Text = Path.GetFileName(path);
            m_toolTip.SetToolTip(filenameLabel, filenameLabel.Text);
        }

        private bool checkDeviceMatch()
        {
            bool match = true;
            foreach (Control control in testPanel.Controls)
            {
                if (control is TestConfigUserControl)
                {
                    match = DeviceProxy.GetInstance().DeviceType == DeviceType.None;
                    match |= DeviceProxy.GetInstance().DeviceType == DeviceType.Citrex && ((TestConfigUserControl)control).CitrexValid;
                    match |= DeviceProxy.GetInstance().DeviceType == DeviceType.FlowAnalyser && ((TestConfigUserControl)control).FlowAnalyserValid;
                    match |= DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro && ((TestConfigUserControl)control).FlowAnalyserProValid;
                }
            }
            return match;
        }

        #region Component Designer generated code

        private IContainer components = null;
        private TestPanel testPanel;
        private MetroButton loadTestButton;
        private MetroButton saveTestButton;
        private MetroButton applyButton;
        private MetroPanel metroPanel1;
        private MetroLabel metroLabel1;
        private ToolTip toolTip1;
        private CustomProgressBar loadProgressBar;
        private MetroButton newTestButton;
        private MetroButton configButton;
        private MetroButton saveAsButton;
        private MetroButton helpButton;
        private MetroLabel filenameLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.filenameLabel = new MetroFramework.Controls.MetroLabel();
            this.helpButton = new MetroFramework.Controls.MetroButton();
            this.saveAsButton = new MetroFramework.Controls.MetroButton();
            this.configButton = new MetroFramework.Controls.MetroButton();
            this.newTestButton = new MetroFramework.Controls.MetroButton();
            this.loadProgressBar = new CustomProgressBar();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.loadTestButton = new MetroFramework.Controls.MetroButton();
            this.applyButton = new MetroFramework.Controls.MetroButton();
            this.saveTestButton = new MetroFramework.Controls.MetroButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.testPanel = new TestPanel();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.metroPanel1.Controls.Add(this.filenameLabel);
            this.metroPanel1.Controls.Add(this.helpButton);
            this.metroPanel1.Controls.Add(this.saveAsButton);
            this.metroPanel1.Controls.Add(this.configButton);
            this.metroPanel1.Controls.Add(this.newTestButton);
            this.metroPanel1.Controls.Add(this.loadProgressBar);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Controls.Add(this.loadTestButton);
            this.metroPanel1.Controls.Add(this.applyButton);
            this.metroPanel1.Controls.Add(this.saveTestButton);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(852, 26);
            this.metroPanel1.TabIndex = 8;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // filenameLabel
            // 
            this.filenameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filenameLabel.Location = new System.Drawing.Point(427, 3);
            this.filenameLabel.Name = "filenameLabel";
            this.filenameLabel.Size = new System.Drawing.Size(422, 19);
            this.filenameLabel.TabIndex = 14;
            this.filenameLabel.Text = "Test title";
            this.filenameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filenameLabel.UseCustomBackColor = true;
            // 
            // helpButton
            // 
            this.helpButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_help;
            this.helpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.helpButton.Location = new System.Drawing.Point(164, 2);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(21, 21);
            this.helpButton.TabIndex = 13;
            this.helpButton.UseSelectable = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // saveAsButton
            // 
            this.saveAsButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_save_as;
            this.saveAsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.saveAsButton.Location = new System.Drawing.Point(82, 2);
            this.saveAsButton.Name = "saveAsButton";
            this.saveAsButton.Size = new System.Drawing.Size(21, 21);
            this.saveAsButton.TabIndex = 12;
            this.saveAsButton.UseSelectable = true;
            this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
            // 
            // configButton
            // 
            this.configButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_setting;
            this.configButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.configButton.Location = new System.Drawing.Point(137, 2);
            this.configButton.Name = "configButton";
            this.configButton.Size = new System.Drawing.Size(21, 21);
            this.configButton.TabIndex = 11;
            this.configButton.UseSelectable = true;
            this.configButton.Click += new System.EventHandler(this.configButton_Click);
            // 
            // newTestButton
            // 
            this.newTestButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_new;
            this.newTestButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.newTestButton.Location = new System.Drawing.Point(2, 2);
            this.newTestButton.Name = "newTestButton";
            this.newTestButton.Size = new System.Drawing.Size(21, 21);
            this.newTestButton.TabIndex = 10;
            this.newTestButton.UseSelectable = true;
            this.newTestButton.Click += new System.EventHandler(this.newTestButton_Click);
            // 
            // loadProgressBar
            // 
            this.loadProgressBar.Location = new System.Drawing.Point(701, 3);
            this.loadProgressBar.Name = "loadProgressBar";
            this.loadProgressBar.Size = new System.Drawing.Size(148, 22);
            this.loadProgressBar.TabIndex = 9;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(336, 3);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(85, 19);
            this.metroLabel1.TabIndex = 8;
            this.metroLabel1.Text = "TEST EDITOR";
            this.metroLabel1.UseCustomBackColor = true;
            // 
            // loadTestButton
            // 
            this.loadTestButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_open;
            this.loadTestButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loadTestButton.Location = new System.Drawing.Point(28, 2);
            this.loadTestButton.Name = "loadTestButton";
            this.loadTestButton.Size = new System.Drawing.Size(21, 21);
            this.loadTestButton.TabIndex = 3;
            this.loadTestButton.UseSelectable = true;
            this.loadTestButton.Click += new System.EventHandler(this.loadTestButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_play;
            this.applyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.applyButton.Location = new System.Drawing.Point(109, 2);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(21, 21);
            this.applyButton.TabIndex = 5;
            this.applyButton.UseSelectable = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // saveTestButton
            // 
            this.saveTestButton.BackgroundImage = global::telvarel.FlowLab.Properties.Resources.simple_save;
            this.saveTestButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.saveTestButton.Location = new System.Drawing.Point(55, 2);
            this.saveTestButton.Name = "saveTestButton";
            this.saveTestButton.Size = new System.Drawing.Size(21, 21);
            this.saveTestButton.TabIndex = 4;
            this.saveTestButton.UseSelectable = true;
            this.saveTestButton.Click += new System.EventHandler(this.saveTestButton_Click);
            // 
            // testPanel
            // 
            this.testPanel.BackColor = System.Drawing.SystemColors.Window;
            this.testPanel.HorizontalScrollbarBarColor = true;
            this.testPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.testPanel.HorizontalScrollbarSize = 10;
            this.testPanel.Location = new System.Drawing.Point(9, 49);
            this.testPanel.Name = "testPanel";
            this.testPanel.Size = new System.Drawing.Size(840, 760);
            this.testPanel.TabIndex = 2;
            this.testPanel.VerticalScrollbar = true;
            this.testPanel.VerticalScrollbarBarColor = true;
            this.testPanel.VerticalScrollbarHighlightOnWheel = true;
            this.testPanel.VerticalScrollbarSize = 10;
            // 
            // TestEditorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.testPanel);
            this.Name = "TestEditorUserControl";
            this.Size = new System.Drawing.Size(852, 852);
            this.UseCustomBackColor = true;
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
