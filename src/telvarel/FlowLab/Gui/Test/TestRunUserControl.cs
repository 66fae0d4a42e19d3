/*
 * Loads a zipped test archive into a working directory, then reads its settings file and rebuilds
 * the test as a vertical stack of controls inside testPanel. Opening a file first extracts the
 * archive, then readTestSetting creates one control per component through TestHelper, then
 * checkDevceType enables or disables everything for the connected device type. m_reading stops a
 * second load from starting while one is running, and m_loadedFilePath decides whether Save
 * overwrites a known run file or asks for a new one. Title controls can hide the components below
 * them, and reOrganizePanel re-stacks whatever is visible after any change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using telvarel.FlowLab.Gui.Test.Elements;
using telvarel.FlowLab.Test;
using Ionic.Zip;
using MetroFramework.Controls;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Helper;

namespace telvarel.FlowLab.Gui.Test
{
    public partial class TestRunUserControl : MetroUserControl
    {
        /// <summary>
        /// Gives callers the panel that holds the generated test controls.
        /// </summary>
        public MetroPanel TestPanel
        {
            get { return this.testPanel; }
        }
        /// <summary>
        /// Gives callers the "TEST RUN" heading label.
        /// </summary>
        public Label Title
        {
            get { return this.titleLabel; }
        }
        /// <summary>
        /// Returns the test controls in panel order, leaving out the MetroScrollBar children that
        /// the panel keeps in the same Controls collection.
        /// </summary>
        public List<Control> GetAllTestComponents()
        {
            List<Control> components = new List<Control>();
            foreach (Control control in testPanel.Controls)
            {
                if (!(control is MetroScrollBar))
                {
                    components.Add(control);
                }
            }
            return components;
        }

        /// <summary>
        /// Created anew on each click of the config button, so this field only ever holds the most
        /// recently opened form.
        /// </summary>
        private TestConfigurationForm m_testConfigurationForm;
        /// <summary>
        /// Path of the run archive that Save writes back to. When it is empty, Save asks
        /// TestHelper.saveTest for a new path instead.
        /// </summary>
        private String m_loadedFilePath;
        /// <summary>
        /// Set while a settings file is being read. LoadTestPreview and loadTestButton_Click check
        /// it so that a second load cannot clear the panel mid-read.
        /// </summary>
        private bool m_reading;
        private readonly CustomToolTip m_toolTip = new CustomToolTip();

        /// <summary>
        /// The scroll flags are set while AutoScroll is off, and AutoScroll is switched back on
        /// afterwards. The result is vertical scrolling only. Subscribing to DeviceAgentChanged
        /// makes the device-type check run again whenever the device changes.
        /// </summary>
        public TestRunUserControl()
        {
            InitializeComponent();
            this.testPanel.AutoScroll = false;
            this.testPanel.HorizontalScroll.Enabled = false;
            this.testPanel.VerticalScroll.Enabled = true;
            this.testPanel.AutoScroll = true;
            this.loadProgressBar.Visible = false;
            m_loadedFilePath = String.Empty;
            updateFilename(m_loadedFilePath);
            updateLanguageStrings();
            DeviceProxy.GetInstance().DeviceAgentChanged += new DeviceAgentChangedHandler(TestRunUserControl_DeviceAgentChanged);
        }

        /// <summary>
        /// Any device change, whatever the old and new agents are, re-runs the device-type check on
        /// the loaded test.
        /// </summary>
        private void TestRunUserControl_DeviceAgentChanged(object sender, DeviceAgentIfc oldAgent, DeviceAgentIfc newAgent)
        {
            checkDevceType();
        }

        /// <summary>
        /// Tooltip texts come from the language resource manager by key. They are set once, at
        /// construction.
        /// </summary>
        private void updateLanguageStrings()
        {
            LanguageResourceManager rs = LanguageResourceManager.GetInstance();
            m_toolTip.SetToolTip(this.loadTestButton, rs.GetString("Open Test"));
            m_toolTip.SetToolTip(this.saveTestButton, rs.GetString("Save Test"));
            m_toolTip.SetToolTip(this.saveAsButton, rs.GetString("Save Test As"));
            m_toolTip.SetToolTip(this.previewButton, rs.GetString("Preview Test Report"));
            m_toolTip.SetToolTip(this.configButton, rs.GetString("Test Configuration"));
            m_toolTip.SetToolTip(this.printButton, rs.GetString("Print Test Report"));
        }

        /// <summary>
        /// Hides load, config and both save buttons. Print moves to the save button's slot (x=28)
        /// and preview to the load button's slot (x=2), so the two remaining buttons sit at the
        /// left edge.
        /// </summary>
        public void ShowPreviewMode()
        {
            this.loadTestButton.Visible = false;
            this.configButton.Visible = false;
            saveTestButton.Visible = false;
            saveAsButton.Visible = false;
            printButton.Location = saveTestButton.Location;
            previewButton.Location = loadTestButton.Location;
        }

        /// <summary>
        /// Rebuilds the panel from the test (non-run) settings file. It does nothing while another
        /// read is in progress.
        /// </summary>
        public void LoadTestPreview()
        {
            if (!m_reading)
            {
                m_reading = true;
                ClearTestPanel();
                this.readTestSetting(TestMode.Preview);
            }
        }

        /// <summary>
        /// Reads the settings file in two passes. The first pass counts component-start lines to
        /// size the progress bar. The second pass checks the first line for a version number, then
        /// sends each component block to its matching reader.
        /// </summary>
        private void readTestSetting(TestMode testMode)
        {
            // Set here as well as by callers, so that direct callers are guarded too. The finally
            // block always clears it, even when parsing throws.
            m_reading = true;
            try
            {
            loadProgressBar.Visible = true;
            filenameLabel.Visible = false; // show it when exiting
            FileHelper uiTestSettings = new FileHelper();
            string line = "";
            int count = 0;
            // Run mode reads from RunPath and every other mode reads from TestPath. These match
            // the directories that loadTestButton_Click extracts into.
            string filename = TestMode.Run == testMode ? TestHelper.getInstance().RunPath : TestHelper.getInstance().TestPath;

            uiTestSettings.Open(filename);
            // This loop ends only when FileHelper reports it is no longer open, so the end of the
            // file is detected there.
            while (uiTestSettings.IsOpened)
            {
                line = uiTestSettings.ReadLine();
                if (line.StartsWith(TestHelper.COMPONENT_START))
                {
                    count++;
                }
            }
            loadProgressBar.Maximum = count;
            loadProgressBar.Minimum = 0;
            loadProgressBar.Value = loadProgressBar.Minimum;

            // Opening the file again starts the second pass from the top.
            uiTestSettings.Open(filename);
            line = uiTestSettings.ReadLine();
            // Files without a version line are treated as version 1. In that case the first line
            // is consumed here and is not looked at again by the component loop.
            int version = 1;
            if (line.StartsWith(TestHelper.VERSION_START))
            {
                // The version number is the rest of the line after the VERSION_START prefix. If
                // that text is not an integer, int.Parse throws and the finally block resets the
                // UI.
                version = int.Parse(line.Substring(TestHelper.VERSION_START.Length));
            }

            // Stored on the shared TestHelper so that the component readers called below can use
            // it.
            TestHelper.getInstance().CurrentVersion = version;
            while (uiTestSettings.IsOpened)
            {
                line = uiTestSettings.ReadLine();
                if (line.StartsWith(TestHelper.COMPONENT_START))
                {
                    string componentString = line.Substring(TestHelper.COMPONENT_START.Length);
                    // The component type name is matched ignoring case. An unknown name makes
                    // Enum.Parse throw and ends the load.
                    TestComponentType componentType = (TestComponentType)Enum.Parse(typeof(TestComponentType), componentString, true);

                    // Each reader takes its component's configuration lines from the same
                    // FileHelper, leaving it positioned for the next component-start line. The
                    // readers that also take filename are given the settings file path.
                    switch (componentType)
                    {
                        case TestComponentType.TextBox:
                            ReadTextBoxConfig(uiTestSettings, testMode);
                            break;
                        case TestComponentType.Remarks:
                            ReadRemarksConfig(uiTestSettings, testMode);
                            break;
                        case TestComponentType.TextBlock:
                            ReadTextBlockConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.Title:
                            ReadTitleConfig(uiTestSettings, testMode);
                            break;
                        case TestComponentType.CheckBoxTextBox:
                            ReadCheckBoxTextBoxConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.Image:
                            ReadImageHolderConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.ImageField:
                            ReadImageFieldConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.MeasureValue:
                            ReadMeasurementValueConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.MeasureObserve:
                            ReadMeasurementObserveConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.Graph:
                            ReadGraphConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.Interaction:
                            ReadInteractionConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.CountdownTimer:
                            ReadCountdownTimerConfig(uiTestSettings, testMode);
                            break;
                        case TestComponentType.ElectricalSafety:
                            ReadElectricalSafetyConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.Table:
                            ReadTableConfig(uiTestSettings, filename, testMode);
                            break;
                        case TestComponentType.PageBreak:
                            ReadPageBreakConfig(uiTestSettings, testMode);
                            break;
                        case TestComponentType.DeviceSettings:
                            ReadDeviceSettings(uiTestSettings, testMode);
                            break;
                        case TestComponentType.TestConfig:
                            ReadTestConfig(uiTestSettings, testMode);
                            break;
                    }
                    // The progress bar advances once per component-start line, even for types the
                    // switch does not handle. This keeps it in step with the count from the first
                    // pass.
                    loadProgressBar.Value++;
                }
            }

            }
            finally
            {
                // The progress bar and filename label are restored whether the read succeeds or
                // throws.
                loadProgressBar.Visible = false;
                filenameLabel.Visible = true;
                m_reading = false;
            }
        }

        private void ReadTextBoxConfig(FileHelper fileHelper, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadTextBoxConfig(fileHelper, testMode));
        }
        private void ReadRemarksConfig(FileHelper fileHelper, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadRemarksConfig(fileHelper, testMode));
        }
        private void ReadTextBlockConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadTextBlockConfig(fileHelper, testMode, filename));
        }
        /// <summary>
        /// Title controls are hooked to titleShowHideClickHandler so they can collapse the
        /// components that follow them.
        /// </summary>
        private void ReadTitleConfig(FileHelper fileHelper, TestMode testMode)
        {
            TestTitleUserControl userControl = TestHelper.getInstance().ReadTitleConfig(fileHelper, testMode);
            userControl.ShowHideHandler += new EventHandler(titleShowHideClickHandler);
            this.addControl(userControl);
        }
        private void ReadCheckBoxTextBoxConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadCheckBoxTextBoxConfig(fileHelper, testMode, filename));
        }
        private void ReadImageHolderConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadImageHolderConfig(fileHelper, testMode, filename));
        }
        private void ReadImageFieldConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadImageFieldConfig(fileHelper, testMode, filename));
        }
        private void ReadMeasurementValueConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadMeasurementValueConfig(fileHelper, testMode, filename));
        }
        private void ReadMeasurementObserveConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadMeasurementObserveConfig(fileHelper, testMode, filename));
        }
        private void ReadElectricalSafetyConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadElectricalSafetyConfig(fileHelper, testMode, filename));
        }
        private void ReadGraphConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadGraphConfig(fileHelper, testMode, filename));
        }
        private void ReadInteractionConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadInteractionConfig(fileHelper, testMode, filename));
        }
        private void ReadCountdownTimerConfig(FileHelper fileHelper, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadCountdownTimer(fileHelper, testMode));
        }
        private void ReadTableConfig(FileHelper fileHelper, string filename, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadTableConfig(fileHelper, testMode, filename));
        }
        private void ReadPageBreakConfig(FileHelper fileHelper, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadPageBreak(fileHelper, testMode));
        }
        private void ReadDeviceSettings(FileHelper fileHelper, TestMode testMode)
        {
            this.addControl(TestHelper.getInstance().ReadDeviceSettings(fileHelper, testMode));
        }
        private void ReadTestConfig(FileHelper fileHelper, TestMode testMode)
        {
            TestConfigUserControl userControl = TestHelper.getInstance().ReadTestConfig(fileHelper, testMode);
            this.addControl(userControl);
        }

        /// <summary>
        /// Wheel events from rich-text editors are passed to TestHelper together with testPanel.
        /// The new control is put at the last index, so collection order matches file order.
        /// Stacking and title hiding both depend on that order.
        /// </summary>
        private void addControl(Control control)
        {
            if (control is TestRTFEditorIfc)
            {
                ((TestRTFEditorIfc)control).RTFEditor.RichTextBox.MouseWheel += new MouseEventHandler(RichTextBox_MouseWheel);
            }

            testPanel.Controls.Add(control);
            testPanel.Controls.SetChildIndex(control, testPanel.Controls.Count - 1);
            reOrganizePanel();
        }

        /// <summary>
        /// Hands the wheel event to TestHelper along with the panel it should act on.
        /// </summary>
        private void RichTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            TestHelper.getInstance().RickTextBoxMouseWheelScroll(testPanel, sender, e);
        }

        /// <summary>
        /// Places visible controls one under another, starting at AutoScrollPosition, which is
        /// negative when the panel is scrolled. Example: with a position of (0,-120), a first
        /// control 50 high and GAP g, the next control goes at Y = -120 + 50 + g. Hidden controls
        /// and scrollbars take up no space.
        /// </summary>
        private void reOrganizePanel()
        {
            Point point = testPanel.AutoScrollPosition;
            for (int i = 0; i < testPanel.Controls.Count; i++)
            {
                if (!(testPanel.Controls[i] is MetroScrollBar) && testPanel.Controls[i].Visible)
                {
                    testPanel.Controls[i].Location = point;
                    point.Y += (testPanel.Controls[i].Size.Height + TestHelper.GAP);
                }
            }
        }

        /// <summary>
        /// Walks backwards because each removal shifts the indexes of later controls. The panel's
        /// scrollbars are left in place.
        /// </summary>
        public void ClearTestPanel()
        {
            for (int idx = testPanel.Controls.Count - 1; idx >= 0; idx--)
            {
                if (!(testPanel.Controls[idx] is MetroScrollBar))
                {
                    testPanel.RemoveControlAt(idx);
                }
            }
        }

        /// <summary>
        /// Builds a report document from this control and shows it in a modal preview window.
        /// </summary>
        private void previewButton_Click(object sender, EventArgs e)
        {
            C1.C1PrintDocument.C1PrintDocument testReportDocument = new telvarel.FlowLab.Gui.Reports.TestReportDocument(this);
            new telvarel.FlowLab.Gui.Reports.ReportPreview(testReportDocument).ShowDialog();
        }

        /// <summary>
        /// The report is built and printed only if the user confirms the print dialog, using the
        /// printer settings chosen there.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();

            DialogResult result = printDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                telvarel.FlowLab.Gui.Reports.TestReportDocument testReportDocument = new telvarel.FlowLab.Gui.Reports.TestReportDocument(this);
                testReportDocument.Print(printDialog.PrinterSettings, true);
            }
        }

        /// <summary>
        /// Walks the controls in order. The title whose ShowHideButton raised the event opens a
        /// section, and the next title closes it. Each non-title control in that section is hidden
        /// when the clicked title's Hidden flag is true and shown when it is false. The panel is
        /// re-stacked afterwards.
        /// </summary>
        void titleShowHideClickHandler(object sender, EventArgs e)
        {
            bool firstOne = false;
            bool newVisibility = false;
            foreach (Control control in testPanel.Controls)
            {
                if (control is TestTitleUserControl)
                {
                    TestTitleUserControl titleControl = control as TestTitleUserControl;
                    if (titleControl.ShowHideButton == sender)
                    {
                        firstOne = true;
                        newVisibility = titleControl.Hidden;
                    }
                    else
                    {
                        firstOne = false;
                    }
                }
                else if (firstOne)
                {
                    if (newVisibility)
                    {
                        control.Visible = false;
                    }
                    else
                    {
                        control.Visible = true;
                    }
                }
            }
            reOrganizePanel();
        }

        /// <summary>
        /// A .TEST_EXTENTION file opens in Preview mode into TestDir and leaves m_loadedFilePath
        /// empty, so a later Save asks for a new path. Any other file opens in Run mode into RunDir
        /// and is remembered as the file to overwrite. The target directory is cleared before
        /// extraction.
        /// </summary>
        private void loadTestButton_Click(object sender, EventArgs e)
        {
            if (!m_reading)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Tests " + TestHelper.OPEN_TEST_RUN_FILTER;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ClearTestPanel();
                    m_loadedFilePath = String.Empty;
                    TestMode testMode;
                    string path;
                    if (Path.GetExtension(openFileDialog.FileName) == TestHelper.TEST_EXTENTION)
                    {
                        testMode = TestMode.Preview;
                        TestHelper.getInstance().ClearTestDirectory();
                        path = TestHelper.getInstance().TestDir;
                        updateFilename(openFileDialog.FileName);
                    }
                    else
                    {
                        testMode = TestMode.Run;
                        TestHelper.getInstance().ClearRunDirectory();
                        path = TestHelper.getInstance().RunDir;
                        m_loadedFilePath = openFileDialog.FileName;
                        updateFilename(openFileDialog.FileName);
                    }
                    // The progress bar is sized to the number of archive entries and advances once
                    // per entry, including entries that are skipped. readTestSetting hides it when
                    // it finishes.
                    using (ZipFile zip1 = ZipFile.Read(openFileDialog.FileName))
                    {
                        loadProgressBar.Visible = true;
                        loadProgressBar.Maximum = zip1.Entries.Count;
                        loadProgressBar.Minimum = 0;
                        loadProgressBar.Value = 0;

                        foreach (ZipEntry zipEntry in zip1)
                        {
                            // Entries whose resolved path falls outside the target directory, for
                            // example names containing "..", are not extracted.
                            if (isInsideDirectory(path, zipEntry.FileName))
                            {
                                zipEntry.Extract(path, ExtractExistingFileAction.OverwriteSilently);
                            }
                            loadProgressBar.Value++;
                        }
                    }


                    readTestSetting(testMode);
                }
            }
            // Runs even when the dialog was cancelled or a read was already in progress, so the
            // device check always reflects the current panel.
            checkDevceType();
        }

        /// <summary>
        /// An empty baseDir means the current directory. Adding a trailing separator stops a
        /// sibling such as "C:\runner\x" from matching the root "C:\run\". For example, entry
        /// "..\x.txt" under "C:\run\" resolves to "C:\x.txt", fails the prefix test and returns
        /// false. The comparison ignores case.
        /// </summary>
        private static bool isInsideDirectory(string baseDir, string entryName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Each TestConfigUserControl that is not marked not-applicable decides validity. A test is
        /// valid when no device is connected, or when the connected type has its matching flag set
        /// on that control. If there are several such controls, the last one visited sets the final
        /// enabled state.
        /// </summary>
        private void checkDevceType()
        {
            foreach (Control control in testPanel.Controls)
            {
                if (control is TestConfigUserControl)
                {
                    if (!((TestConfigUserControl)control).TestComponentManager.GetTestNotApplicable())
                    {

                        bool validType = false;
                        validType |= (telvarel.FlowLab.Device.DeviceProxy.GetInstance().DeviceType == DeviceType.None);
                        validType |= (telvarel.FlowLab.Device.DeviceProxy.GetInstance().DeviceType == DeviceType.Citrex && ((TestConfigUserControl)control).CitrexValid);
                        validType |= (telvarel.FlowLab.Device.DeviceProxy.GetInstance().DeviceType == DeviceType.FlowAnalyser && ((TestConfigUserControl)control).FlowAnalyserValid);
                        validType |= (telvarel.FlowLab.Device.DeviceProxy.GetInstance().DeviceType == DeviceType.PF300Pro && ((TestConfigUserControl)control).FlowAnalyserProValid);

                        if (!validType)
                        {
                            // The error form is shared. It is only shown when it is not already
                            // visible, so repeated checks do not open it twice.
                            TestErrorForm errorForm = TestErrorForm.GetInstance();
                            errorForm.ErrorText = LanguageResourceManager.GetInstance().GetString("DeviceTypeInvalid");
                            if (!errorForm.Visible)
                            {
                                DialogResult result = errorForm.ShowDialog();
                            }
                        }

                        // Every panel control, scrollbars included, gets Enabled set to the
                        // result. Test components also get EnableAll or DisableAll so that their
                        // inner fields follow.
                        foreach (Control testControl in testPanel.Controls)
                        {
                            testControl.Enabled = validType;
                            if (testControl is TestComponentUserControl)
                            {
                                if (validType)
                                {
                                    ((TestComponentUserControl)testControl).EnableAll();
                                }
                                else
                                {
                                    ((TestComponentUserControl)testControl).DisableAll();
                                }
                            }
                        }

                        // When the device type does not match, saving is blocked together with
                        // editing.
                        saveAsButton.Enabled = validType;
                        saveTestButton.Enabled = validType;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a new configuration form without blocking this control, each time the button is
        /// clicked.
        /// </summary>
        private void configButton_Click(object sender, EventArgs e)
        {
            m_testConfigurationForm = new TestConfigurationForm();
            m_testConfigurationForm.Show();
        }

        /// <summary>
        /// With no remembered path, TestHelper.saveTest supplies the path it returns, and that path
        /// becomes the target for later saves. Otherwise the archive is written back to the
        /// remembered path. Both save in Run mode.
        /// </summary>
        private void saveTestButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_loadedFilePath))
            {
                m_loadedFilePath = TestHelper.getInstance().saveTest(this.testPanel, TestMode.Run);
                updateFilename(m_loadedFilePath);
            }
            else
            {
                TestHelper.getInstance().saveTestToPath(this.testPanel, TestMode.Run, m_loadedFilePath);
            }
        }

        /// <summary>
        /// Always asks TestHelper for a new path, then remembers that path and shows it.
        /// </summary>
        private void saveAsButton_Click(object sender, EventArgs e)
        {
            m_loadedFilePath = TestHelper.getInstance().saveTest(this.testPanel, TestMode.Run);
            updateFilename(m_loadedFilePath);
        }

        /// <summary>
        /// Only the file name part is shown, and the tooltip repeats it. An empty path gives an
        /// empty label.
        /// </summary>
        private void updateFilename(string path)
        {
            this.filenameLabel.Text = Path.GetFileName(path);
            m_toolTip.SetToolTip(this.filenameLabel, this.filenameLabel.Text);
        }
    }
}
