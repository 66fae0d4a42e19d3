/*
 * Turns the steps on a test panel into a line-based settings file plus side files in a working
 * folder, packs that folder into a zip archive, and rebuilds each step from those lines later. One
 * shared instance owns two working folders, one for the test being edited and one for a run.
 * Saving gathers every line and file in memory first, then empties the mode's folder and writes
 * into it. Reading goes step by step: a Read method builds a new control, takes the three state
 * lines, then exactly the lines saveComponent wrote for that type, so the save and read orders
 * must change together. Texts are escaped to stay on one line, and file lines are looked up beside
 * the settings file being read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Test.Elements;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Test;

namespace telvarel.FlowLab.Gui.Test
{
    /// <summary>
    /// Saves the steps of a test panel and reads them back, one step at a time.
    ///
    /// A test, or a test run with its results, is a folder packed into one zip file. The folder
    /// holds a settings file of lines and, beside it, one file per rich text (.rtf) and per
    /// picture (.png). The settings file starts with VERSION_START and the version, then
    /// PASSWORD_START and the test password as stored, encrypted, in the test settings (empty for
    /// a test saved without password). Each step then starts with COMPONENT_START and its
    /// TestComponentType name, followed by three lines for locked, optional and not applicable
    /// and by the step's own lines, in the order its Read method reads them. A text takes one line
    /// with backslash, carriage return and line feed escaped; a rich text or picture line names
    /// its file in the folder, empty when there is none.
    /// </summary>
    public class TestHelper
    {
        #region constants

        /// <summary>
        /// Prefix of the line that opens each step; the rest of the line is the TestComponentType
        /// name, as in "COMPONENT:Title".
        /// </summary>
        public const string COMPONENT_START = "COMPONENT:";
        /// <summary>
        /// Written first by saveTestToCurrent with the current VERSION, giving "VERSION:2".
        /// </summary>
        public const string VERSION_START = "VERSION:";
        /// <summary>
        /// Second line of the file; an empty password leaves the bare prefix "PASSWORD:".
        /// </summary>
        public const string PASSWORD_START = "PASSWORD:";

        /// <summary>
        /// Version 1 files have no password line.
        /// </summary>
        private const int VERSION = 2;

        /// <summary>
        /// Pixels between two steps on a test panel.
        /// </summary>
        public const int GAP = 5;

        public const string TEST_EXTENTION = ".tst";
        private const string RUN_EXTENTION = ".tsr";
        /// <summary>
        /// Filters use the dialog's "text|pattern" form: with the extensions above this reads
        /// "(*.tst)|*.tst", and saveTest puts a label in front of it.
        /// </summary>
        public const string OPEN_TEST_FILTER = "(*" + TEST_EXTENTION + ")|*" + TEST_EXTENTION;
        private const string OPEN_RUN_FILTER = "(*" + RUN_EXTENTION + ")|*" + RUN_EXTENTION;
        /// <summary>
        /// A single pattern list that matches both kinds of file: "(*.tst;*.tsr)|*.tst;*.tsr".
        /// </summary>
        public const string OPEN_TEST_RUN_FILTER = "(*" + TEST_EXTENTION + ";*" + RUN_EXTENTION + ")|*" + TEST_EXTENTION + ";*" + RUN_EXTENTION;

        /// <summary>
        /// Name of the settings file inside each working folder; the side files sit beside it.
        /// </summary>
        private const string SETTINGS_FILE = "Test.txt";
        /// <summary>
        /// Side file names are the step's index plus one of these extensions, such as "2.rtf",
        /// "4_action.rtf" or "1.png".
        /// </summary>
        private const string RTF_EXTENTION = ".rtf";
        private const string IMAGE_EXTENTION = ".png";

        #endregion

        #region attributes

        /// <summary>
        /// Created by the first getInstance call and then reused.
        /// </summary>
        private static TestHelper s_instance;

        /// <summary>
        /// Working folder for the test being edited; TestPath lies inside it.
        /// </summary>
        private readonly string m_testDir;
        /// <summary>
        /// Working folder for a run and its results, kept apart so that saving a run leaves the
        /// editor's files in place.
        /// </summary>
        private readonly string m_runDir;

        #endregion

        #region constructor

        public static TestHelper getInstance()
        {
            // The first call also runs the constructor, which creates both working folders.
            if (s_instance == null)
            {
                s_instance = new TestHelper();
            }
            return s_instance;
        }

        /// <summary>
        /// The test being edited and the run being done are unpacked into a folder each, in the
        /// program's data folder.
        /// </summary>
        private TestHelper()
        {
            // Joined by plain concatenation, so COMMON_APPDATA_PATH must end with a separator for
            // these to be folders inside it.
            m_testDir = SettingsAbs.COMMON_APPDATA_PATH + "Test";
            m_runDir = SettingsAbs.COMMON_APPDATA_PATH + "Run";
            // CreateDirectory does nothing to a folder that already exists, so files from an
            // earlier session stay until a save or a Clear call empties the folder.
            Directory.CreateDirectory(m_testDir);
            Directory.CreateDirectory(m_runDir);
            // Starts at the version that saving writes; nothing in this class changes it
            // afterwards.
            CurrentVersion = VERSION;
        }

        #endregion

        #region folders

        /// <summary>
        /// The version of the file being read.
        /// </summary>
        public int CurrentVersion { get; set; }

        public string TestDir
        {
            get { return m_testDir; }
        }

        public string TestPath
        {
            // Settings file of the editor's folder, where saveTestToCurrent writes its lines
            // outside run mode.
            get { return Path.Combine(m_testDir, SETTINGS_FILE); }
        }

        public string RunDir
        {
            get { return m_runDir; }
        }

        public string RunPath
        {
            // Settings file of the run folder, where saveTestToCurrent writes its lines in run
            // mode.
            get { return Path.Combine(m_runDir, SETTINGS_FILE); }
        }

        public void ClearTestDirectory()
        {
            // Empties the folder but keeps it; see clearDirectory.
            clearDirectory(m_testDir);
        }

        public void ClearRunDirectory()
        {
            clearDirectory(m_runDir);
        }

        #endregion

        #region save

        /// <summary>
        /// Asks for a file and saves the test there; returns its path, or an empty string if
        /// nothing was saved. A run is saved as a run file, anything else as a test.
        /// </summary>
        public string saveTest(Control panel, TestMode testMode)
        {
            // The filter picks the extension: a run is saved as .tsr, and every other mode as
            // .tst.
            string filter = testMode == TestMode.Run ? "Test Run " + OPEN_RUN_FILTER : "Test Settings " + OPEN_TEST_FILTER;
            string path = FileHelper.getSaveFile("", "", filter);
            // An empty path means the dialog gave no file, and the || then skips saving. A failed
            // save also yields "".
            if (string.IsNullOrEmpty(path) || !saveTestToPath(panel, testMode, path))
            {
                return "";
            }
            return path;
        }

        /// <summary>
        /// Saves the steps to the mode's folder and packs the folder into the file. A failure is
        /// shown to the user and returns false.
        /// </summary>
        public bool saveTestToPath(Control panel, TestMode testMode, string path)
        {
            try
            {
                // Any exception while writing the folder or the archive lands in the catch below,
                // so the caller only ever sees false.
                saveTestToCurrent(panel, testMode);
                using (ZipFile zip = new ZipFile())
                {
                    // Packs the folder that was just written, so the archive holds the settings
                    // file and every side file of this save.
                    zip.AddDirectory(testMode == TestMode.Run ? m_runDir : m_testDir);
                    zip.Save(path);
                }
                return true;
            }
            catch (Exception)
            {
                LanguageResourceManager resourceManager = LanguageResourceManager.GetInstance();
                // The resource keeps line breaks as the two characters backslash and n. This turns
                // them into real breaks before the path is formatted in.
                string message = resourceManager.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
                MessageBox.Show(string.Format(message, path), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Writes the steps of the panel, in panel order, into the mode's folder: TestPath for the
        /// editor, RunPath for a run. Everything is gathered before the folder is emptied, since a
        /// step may still show a picture from it.
        /// </summary>
        public void saveTestToCurrent(Control panel, TestMode testMode)
        {
            // Lines and file contents are collected first and written only after the folder has
            // been emptied.
            List<string> lines = new List<string>();
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

            // The header lines come before any step, so a reader meets the version and the
            // password first.
            lines.Add(VERSION_START + VERSION);
            lines.Add(PASSWORD_START + getPasswordToSave());

            // Counts only step controls, so side file names follow step order: the third step's
            // rich text is "2.rtf". A step control of unknown type still takes an index, though it
            // writes nothing.
            int index = 0;
            // The order of the Controls collection is the order in which steps are saved and, on
            // reading, rebuilt.
            foreach (Control control in panel.Controls)
            {
                if (control is TestComponentUserControl)
                {
                    saveComponent(lines, files, index.ToString(), (TestComponentUserControl)control);
                    index++;
                }
            }

            string dir = testMode == TestMode.Run ? m_runDir : m_testDir;
            // Emptying also removes side files of steps deleted since the last save, so only this
            // save's files remain.
            clearDirectory(dir);
            foreach (KeyValuePair<string, byte[]> file in files)
            {
                // The side files are written first and the settings file last.
                File.WriteAllBytes(Path.Combine(dir, file.Key), file.Value);
            }
            File.WriteAllLines(Path.Combine(dir, SETTINGS_FILE), lines);
        }

        /// <summary>
        /// The test password goes into the file only if the test configuration says so.
        /// </summary>
        private string getPasswordToSave()
        {
            SettingsIfc testSettings = SettingsFactory.GetNamedSettings("TestSettings");
            // All three checks must pass. A missing or false SaveTestWithPassword, or a missing
            // TestPassword, saves an empty password.
            if (testSettings.GetKeyExist("SaveTestWithPassword") && testSettings.GetBoolValue("SaveTestWithPassword")
                && testSettings.GetKeyExist("TestPassword"))
            {
                return testSettings.GetStringValue("TestPassword");
            }
            return "";
        }

        /// <summary>
        /// Appends one step: the type line, three state lines, then the type's own lines. Its side
        /// files are added to files, keyed by file name. A step of unknown type adds nothing, so a
        /// reader never sees it.
        /// </summary>
        private void saveComponent(List<string> lines, Dictionary<string, byte[]> files, string name, TestComponentUserControl control)
        {
            TestComponentType type = getComponentType(control);
            if (type == TestComponentType.Invalid)
            {
                return;
            }

            // Enum ToString gives the member name, as in "COMPONENT:MeasureValue".
            lines.Add(COMPONENT_START + type);
            // bool.ToString gives "True" or "False", and "True" is exactly what readBool tests
            // for.
            lines.Add(control.TestComponentManager.GetTestLocked().ToString());
            lines.Add(control.TestComponentManager.GetTestOptional().ToString());
            lines.Add(control.TestComponentManager.GetTestNotApplicable().ToString());

            // Each case must write its lines in the order the matching Read method reads them.
            // PageBreak has no case, so its step ends after the state lines.
            switch (type)
            {
                case TestComponentType.TextBox:
                    TestTextBoxUserControl textBox = (TestTextBoxUserControl)control;
                    writeCustomText(lines, textBox.LabelBox);
                    writeCustomText(lines, textBox.TextBox);
                    break;
                case TestComponentType.Remarks:
                    TestRemarksUserControl remarks = (TestRemarksUserControl)control;
                    writeCustomText(lines, remarks.LabelBox);
                    writeCustomText(lines, remarks.TextBox);
                    break;
                case TestComponentType.TextBlock:
                    // One rich text file per step, named by the step index, as in "3.rtf".
                    writeRtf(lines, files, name, ((TestTextBlockUserControl)control).RTFEditor.RichTextBox.Rtf);
                    break;
                case TestComponentType.Title:
                    writeCustomText(lines, ((TestTitleUserControl)control).TextBox);
                    break;
                case TestComponentType.CheckBoxTextBox:
                    TestCheckBoxTextBoxUserControl checkBoxTextBox = (TestCheckBoxTextBoxUserControl)control;
                    writeRtf(lines, files, name, checkBoxTextBox.RTFEditor.RichTextBox.Rtf);
                    lines.Add(checkBoxTextBox.ResultPass.Checked.ToString());
                    break;
                case TestComponentType.Image:
                    writeImage(lines, files, name, ((TestImageHolderUserControl)control).Image);
                    break;
                case TestComponentType.ImageField:
                    TestImageFieldUserControl imageField = (TestImageFieldUserControl)control;
                    // The image field's label is a single plain text line, without the hint flag
                    // that writeCustomText adds.
                    lines.Add(escape(imageField.LabelBox.Text));
                    // getImage also covers a picture box that holds only a file location.
                    writeImage(lines, files, name, getImage(imageField.PictureBox));
                    break;
                case TestComponentType.MeasureValue:
                    TestMeasurementValueUserControl measurementValue = (TestMeasurementValueUserControl)control;
                    writeRtf(lines, files, name, measurementValue.RTFEditor.RichTextBox.Rtf);
                    writeMeasurement(lines, measurementValue.MeasurementControl);
                    break;
                case TestComponentType.MeasureObserve:
                    TestMeasurementObserveUserControl measurementObserve = (TestMeasurementObserveUserControl)control;
                    writeRtf(lines, files, name, measurementObserve.RTFEditor.RichTextBox.Rtf);
                    // The count comes first so the reader knows how many nine-line measurement
                    // blocks follow.
                    lines.Add(measurementObserve.MeasurementCount.ToString());
                    foreach (TestSingleMeasurementUserControl measurementControl in measurementObserve.MeasurementControls)
                    {
                        writeMeasurement(lines, measurementControl);
                    }
                    break;
                case TestComponentType.ElectricalSafety:
                    TestElectricalSafetyUserControl electricalSafety = (TestElectricalSafetyUserControl)control;
                    writeRtf(lines, files, name, electricalSafety.RTFEditor.RichTextBox.Rtf);
                    // Measurement and unit are stored as numbers, and the reader casts them back.
                    lines.Add(Convert.ToInt32(electricalSafety.Measurement.SelectedValue).ToString());
                    lines.Add(Convert.ToInt32(electricalSafety.Unit.SelectedValue).ToString());
                    lines.Add(escape(electricalSafety.LimitLow.Text));
                    lines.Add(escape(electricalSafety.LimitHigh.Text));
                    lines.Add(escape(electricalSafety.Observed.Text));
                    lines.Add(electricalSafety.ResultPass.ToString());
                    break;
                case TestComponentType.Graph:
                    writeImage(lines, files, name, ((TestGraphUserControl)control).Graph);
                    break;
                case TestComponentType.Interaction:
                    TestInteractionTestUserControl interaction = (TestInteractionTestUserControl)control;
                    // Two texts in one step need different names: step 4 writes "4_action.rtf" and
                    // "4_expect.rtf".
                    writeRtf(lines, files, name + "_action", interaction.ActionTextBox.Rtf);
                    writeRtf(lines, files, name + "_expect", interaction.ExpectTextBox.Rtf);
                    lines.Add(interaction.ResultPass.Checked.ToString());
                    break;
                case TestComponentType.CountdownTimer:
                    TestCountdownTimer countdownTimer = (TestCountdownTimer)control;
                    lines.Add(escape(countdownTimer.Minutes.Text));
                    lines.Add(escape(countdownTimer.Seconds.Text));
                    break;
                case TestComponentType.Table:
                    TestTableUserControl table = (TestTableUserControl)control;
                    // Rows and columns come first because the reader needs them to build the table
                    // before it reads the cells.
                    lines.Add(table.Table.RowCount.ToString());
                    lines.Add(table.Table.ColumnCount.ToString());
                    lines.Add(table.BoldHeader.ToString());
                    // One rich text line per cell box, named by its index: cell 5 of step 2 is
                    // "2_5.rtf".
                    for (int i = 0; i < table.TextBoxes.Count; i++)
                    {
                        writeRtf(lines, files, name + "_" + i, table.TextBoxes[i].Rtf);
                    }
                    break;
                case TestComponentType.DeviceSettings:
                    TestDeviceSettingsUserControl deviceSettings = (TestDeviceSettingsUserControl)control;
                    // Six lines: three values, then three enabled flags, read back in the same
                    // order by ReadDeviceSettings.
                    lines.Add(deviceSettings.GasType.ToString());
                    lines.Add(deviceSettings.VolumeStandard.ToString());
                    lines.Add(deviceSettings.TriggerMode.ToString());
                    lines.Add(deviceSettings.GasTypeEnabled.ToString());
                    lines.Add(deviceSettings.VolumeStandardEnabled.ToString());
                    lines.Add(deviceSettings.TriggerModeEnabled.ToString());
                    break;
                case TestComponentType.TestConfig:
                    TestConfigUserControl testConfig = (TestConfigUserControl)control;
                    lines.Add(testConfig.FlowAnalyserValid.ToString());
                    lines.Add(testConfig.FlowAnalyserProValid.ToString());
                    lines.Add(testConfig.CitrexValid.ToString());
                    // escape turns a null text into an empty line.
                    lines.Add(escape(testConfig.SerialNumber));
                    lines.Add(escape(testConfig.NextCalibrationDate));
                    break;
            }
        }

        /// <summary>
        /// Checks run from top to bottom and the first match wins, so a class derived from an
        /// earlier one in the list would get the earlier type. A control of no listed class gives
        /// Invalid and is skipped on save.
        /// </summary>
        private static TestComponentType getComponentType(Control control)
        {
            if (control is TestTextBoxUserControl) return TestComponentType.TextBox;
            if (control is TestRemarksUserControl) return TestComponentType.Remarks;
            if (control is TestTextBlockUserControl) return TestComponentType.TextBlock;
            if (control is TestTitleUserControl) return TestComponentType.Title;
            if (control is TestCheckBoxTextBoxUserControl) return TestComponentType.CheckBoxTextBox;
            if (control is TestImageHolderUserControl) return TestComponentType.Image;
            if (control is TestImageFieldUserControl) return TestComponentType.ImageField;
            if (control is TestMeasurementValueUserControl) return TestComponentType.MeasureValue;
            if (control is TestMeasurementObserveUserControl) return TestComponentType.MeasureObserve;
            if (control is TestElectricalSafetyUserControl) return TestComponentType.ElectricalSafety;
            if (control is TestGraphUserControl) return TestComponentType.Graph;
            if (control is TestInteractionTestUserControl) return TestComponentType.Interaction;
            if (control is TestCountdownTimer) return TestComponentType.CountdownTimer;
            if (control is TestTableUserControl) return TestComponentType.Table;
            if (control is TestPageBreakUserControl) return TestComponentType.PageBreak;
            if (control is TestDeviceSettingsUserControl) return TestComponentType.DeviceSettings;
            if (control is TestConfigUserControl) return TestComponentType.TestConfig;
            return TestComponentType.Invalid;
        }

        /// <summary>
        /// A text still showing its hint is saved as hint, so a run shows its own hint for it.
        /// </summary>
        private static void writeCustomText(List<string> lines, TextBox textBox)
        {
            // A plain TextBox cannot show a hint, so its flag line is always False.
            CustomTextBox customTextBox = textBox as CustomTextBox;
            lines.Add(escape(textBox.Text));
            // The flag is True only if the box shows hints and its current text is that hint.
            lines.Add((customTextBox != null && customTextBox.HintEnabled && customTextBox.TextIsHint).ToString());
        }

        private static void writeMeasurement(List<string> lines, TestSingleMeasurementUserControl measurementControl)
        {
            // Nine lines per measurement in a fixed order. The Read methods take the first six
            // when they build the measurement, then readMeasurementResults takes the last three.
            lines.Add(((int)measurementControl.MeasurementValueId).ToString());
            lines.Add(((int)measurementControl.Unit).ToString());
            lines.Add(escape(measurementControl.GetLimitLow()));
            lines.Add(escape(measurementControl.GetLimitHigh()));
            lines.Add(measurementControl.HasMeasurement.ToString());
            lines.Add(measurementControl.HasObserved.ToString());
            lines.Add(escape(measurementControl.GetMesaurementValue()));
            lines.Add(escape(measurementControl.GetObservedValue()));
            lines.Add(measurementControl.ResultPass.ToString());
        }

        private static void writeRtf(List<string> lines, Dictionary<string, byte[]> files, string name, string rtf)
        {
            string fileName = name + RTF_EXTENTION;
            // The RTF is stored as UTF-8 bytes, and an empty text still gets a file. Assigning by
            // key means a repeated name keeps only the last text.
            files[fileName] = Encoding.UTF8.GetBytes(rtf);
            lines.Add(fileName);
        }

        private static void writeImage(List<string> lines, Dictionary<string, byte[]> files, string name, Image image)
        {
            // No picture writes an empty line and no file; readImage turns that empty line back
            // into null.
            if (image == null)
            {
                lines.Add("");
                return;
            }

            string fileName = name + IMAGE_EXTENTION;
            using (MemoryStream stream = new MemoryStream())
            {
                // Saved as PNG whatever the picture's own format was.
                image.Save(stream, ImageFormat.Png);
                files[fileName] = stream.ToArray();
            }
            lines.Add(fileName);
        }

        /// <summary>
        /// A picture box given a file has its picture only once it has been shown.
        /// </summary>
        private static Image getImage(PictureBox pictureBox)
        {
            // Loads from the location only when no picture is set yet and the file exists.
            // Otherwise the set picture, possibly null, is returned.
            if (pictureBox.Image == null && !string.IsNullOrEmpty(pictureBox.ImageLocation) && File.Exists(pictureBox.ImageLocation))
            {
                return loadImage(pictureBox.ImageLocation);
            }
            return pictureBox.Image;
        }

        #endregion

        #region read

        public TestTextBoxUserControl ReadTextBoxConfig(FileHelper fileHelper, TestMode testMode)
        {
            // Each Read method expects the next line to be the locked line, right after the step's
            // COMPONENT_START line, and consumes exactly the lines its save case wrote.
            TestTextBoxUserControl control = new TestTextBoxUserControl(testMode, false);
            readState(fileHelper, control);
            readCustomText(fileHelper, control.LabelBox, testMode);
            readCustomText(fileHelper, control.TextBox, testMode);
            return control;
        }

        public TestRemarksUserControl ReadRemarksConfig(FileHelper fileHelper, TestMode testMode)
        {
            TestRemarksUserControl control = new TestRemarksUserControl(testMode, false);
            readState(fileHelper, control);
            readCustomText(fileHelper, control.LabelBox, testMode);
            readCustomText(fileHelper, control.TextBox, testMode);
            return control;
        }

        /// <summary>
        /// filename is the path of the settings file being read; side files are looked up in its
        /// folder.
        /// </summary>
        public TestTextBlockUserControl ReadTextBlockConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestTextBlockUserControl control = new TestTextBlockUserControl(testMode);
            readState(fileHelper, control);
            readRtf(fileHelper, filename, control.RTFEditor.RichTextBox);
            return control;
        }

        public TestTitleUserControl ReadTitleConfig(FileHelper fileHelper, TestMode testMode)
        {
            TestTitleUserControl control = new TestTitleUserControl(testMode, false);
            readState(fileHelper, control);
            readCustomText(fileHelper, control.TextBox, testMode);
            return control;
        }

        public TestCheckBoxTextBoxUserControl ReadCheckBoxTextBoxConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestCheckBoxTextBoxUserControl control = new TestCheckBoxTextBoxUserControl(testMode);
            readState(fileHelper, control);
            readRtf(fileHelper, filename, control.RTFEditor.RichTextBox);
            // Read after the rich text line, as it was saved.
            control.ResultPass.Checked = readBool(fileHelper);
            return control;
        }

        public TestImageHolderUserControl ReadImageHolderConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestImageHolderUserControl control = new TestImageHolderUserControl(testMode);
            readState(fileHelper, control);
            control.Image = readImage(fileHelper, filename);
            return control;
        }

        public TestImageFieldUserControl ReadImageFieldConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestImageFieldUserControl control = new TestImageFieldUserControl(testMode);
            readState(fileHelper, control);
            control.LabelBox.Text = readText(fileHelper);
            // An empty file line, or one naming a missing file, leaves the picture empty.
            control.PictureBox.Image = readImage(fileHelper, filename);
            return control;
        }

        public TestMeasurementValueUserControl ReadMeasurementValueConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestMeasurementValueUserControl control = new TestMeasurementValueUserControl(testMode);
            readState(fileHelper, control);
            readRtf(fileHelper, filename, control.RTFEditor.RichTextBox);

            MeasurementValueId valueId = (MeasurementValueId)readInt(fileHelper);
            Unit unit = (Unit)readInt(fileHelper);
            string limitLow = readText(fileHelper);
            string limitHigh = readText(fileHelper);
            // Measurement, unit and limits are set in one call before the flags and results, in
            // the order they appear in the file.
            control.UpdateMeasurement(valueId, unit, limitLow, limitHigh);
            control.MeasurementControl.HasMeasurement = readBool(fileHelper);
            control.MeasurementControl.HasObserved = readBool(fileHelper);
            readMeasurementResults(fileHelper, control.MeasurementControl);
            return control;
        }

        public TestMeasurementObserveUserControl ReadMeasurementObserveConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestMeasurementObserveUserControl control = new TestMeasurementObserveUserControl(testMode, false);
            readState(fileHelper, control);
            readRtf(fileHelper, filename, control.RTFEditor.RichTextBox);

            // A bad count line reads as 0, and then no measurement blocks are read.
            int count = readInt(fileHelper);
            for (int i = 0; i < count; i++)
            {
                MeasurementValueId valueId = (MeasurementValueId)readInt(fileHelper);
                Unit unit = (Unit)readInt(fileHelper);
                string limitLow = readText(fileHelper);
                string limitHigh = readText(fileHelper);
                bool hasMeasurement = readBool(fileHelper);
                bool hasObserved = readBool(fileHelper);
                // The first six lines of each block build the measurement; the next three fill in
                // its results.
                TestSingleMeasurementUserControl measurementControl = control.AddMeasurement(valueId, unit, limitLow, limitHigh, hasMeasurement, hasObserved);
                readMeasurementResults(fileHelper, measurementControl);
            }
            return control;
        }

        public TestElectricalSafetyUserControl ReadElectricalSafetyConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestElectricalSafetyUserControl control = new TestElectricalSafetyUserControl(testMode);
            readState(fileHelper, control);
            readRtf(fileHelper, filename, control.RTFEditor.RichTextBox);
            // The measurement first: it decides the units offered.
            control.Measurement.SelectedValue = (ElectricalSafetyMeasurement)readInt(fileHelper);
            // The unit line is passed on as a number, after the measurement has been selected.
            control.UpdateUnit(readInt(fileHelper));
            control.LimitLow.Text = readText(fileHelper);
            control.LimitHigh.Text = readText(fileHelper);
            control.Observed.Text = readText(fileHelper);
            control.ResultPass = readBool(fileHelper);
            return control;
        }

        public TestGraphUserControl ReadGraphConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestGraphUserControl control = new TestGraphUserControl(testMode);
            readState(fileHelper, control);
            control.Graph = readImage(fileHelper, filename);
            return control;
        }

        public TestInteractionTestUserControl ReadInteractionConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestInteractionTestUserControl control = new TestInteractionTestUserControl(testMode);
            readState(fileHelper, control);
            readRtf(fileHelper, filename, control.ActionTextBox);
            // Both texts use the same settings path, since each line names its own file.
            readRtf(fileHelper, filename, control.ExpectTextBox);
            control.ResultPass.Checked = readBool(fileHelper);
            return control;
        }

        public TestCountdownTimer ReadCountdownTimer(FileHelper fileHelper, TestMode testMode)
        {
            TestCountdownTimer control = new TestCountdownTimer(testMode);
            readState(fileHelper, control);
            control.Minutes.Text = readText(fileHelper);
            control.Seconds.Text = readText(fileHelper);
            return control;
        }

        public TestTableUserControl ReadTableConfig(FileHelper fileHelper, TestMode testMode, string filename)
        {
            TestTableUserControl control = new TestTableUserControl(testMode);
            readState(fileHelper, control);
            int rowCount = readInt(fileHelper);
            int colCount = readInt(fileHelper);
            bool boldHeader = readBool(fileHelper);
            // The table is built first so that TextBoxes has a box for each of the rowCount ×
            // colCount cells; 3 × 2 gives six rich text lines, read in index order.
            control.InitTable(rowCount, colCount, boldHeader);
            for (int i = 0; i < rowCount * colCount; i++)
            {
                readRtf(fileHelper, filename, control.TextBoxes[i]);
            }
            return control;
        }

        public TestPageBreakUserControl ReadPageBreak(FileHelper fileHelper, TestMode testMode)
        {
            TestPageBreakUserControl control = new TestPageBreakUserControl(testMode);
            // A page break has only its three state lines.
            readState(fileHelper, control);
            return control;
        }

        public TestDeviceSettingsUserControl ReadDeviceSettings(FileHelper fileHelper, TestMode testMode)
        {
            TestDeviceSettingsUserControl control = new TestDeviceSettingsUserControl(testMode);
            readState(fileHelper, control);
            control.GasType = readInt(fileHelper);
            control.VolumeStandard = readInt(fileHelper);
            control.TriggerMode = readInt(fileHelper);
            control.GasTypeEnabled = readBool(fileHelper);
            control.VolumeStandardEnabled = readBool(fileHelper);
            control.TriggerModeEnabled = readBool(fileHelper);
            return control;
        }

        public TestConfigUserControl ReadTestConfig(FileHelper fileHelper, TestMode testMode)
        {
            TestConfigUserControl control = new TestConfigUserControl(testMode);
            readState(fileHelper, control);
            control.FlowAnalyserValid = readBool(fileHelper);
            control.FlowAnalyserProValid = readBool(fileHelper);
            control.CitrexValid = readBool(fileHelper);
            control.SerialNumber = readText(fileHelper);
            control.NextCalibrationDate = readText(fileHelper);
            return control;
        }

        /// <summary>
        /// Three lines in the order saveComponent writes them: locked, optional, not applicable.
        /// </summary>
        private static void readState(FileHelper fileHelper, TestComponentUserControl control)
        {
            control.TestComponentManager.SetTestLocked(readBool(fileHelper));
            control.TestComponentManager.SetTestOptional(readBool(fileHelper));
            control.TestComponentManager.SetTestNotApplicable(readBool(fileHelper));
        }

        /// <summary>
        /// A text saved as hint becomes the hint again where the box shows one, and always in the
        /// editor, where it was one when saved.
        /// </summary>
        private static void readCustomText(FileHelper fileHelper, TextBox textBox, TestMode testMode)
        {
            string text = readText(fileHelper);
            bool isHint = readBool(fileHelper);
            CustomTextBox customTextBox = textBox as CustomTextBox;
            // Example: a hint saved in the editor and read for a run into a box without hints
            // becomes its real text. Read in the editor, it turns hints on and becomes the hint
            // again, leaving Text untouched.
            if (isHint && customTextBox != null && (customTextBox.HintEnabled || testMode == TestMode.Test))
            {
                customTextBox.HintEnabled = true;
                customTextBox.HintText = text;
                return;
            }
            // Not restored as a hint: the line becomes the real text, and the hint mark is cleared
            // so the box does not treat it as a hint.
            textBox.Text = text;
            if (customTextBox != null)
            {
                customTextBox.TextIsHint = false;
            }
        }

        private static void readMeasurementResults(FileHelper fileHelper, TestSingleMeasurementUserControl measurementControl)
        {
            measurementControl.MeasurementValue.Text = readText(fileHelper);
            measurementControl.ObservedValue.Text = readText(fileHelper);
            measurementControl.ResultPass = readBool(fileHelper);
        }

        private static string readText(FileHelper fileHelper)
        {
            return unescape(fileHelper.ReadLine());
        }

        private static bool readBool(FileHelper fileHelper)
        {
            // Only the exact line "True" gives true; "true", an empty line or no line at all give
            // false.
            return bool.TrueString.Equals(fileHelper.ReadLine());
        }

        private static int readInt(FileHelper fileHelper)
        {
            int value;
            // A line that is missing or not a number leaves value at 0, so "abc" reads as 0.
            int.TryParse(fileHelper.ReadLine(), out value);
            return value;
        }

        private static void readRtf(FileHelper fileHelper, string filename, RichTextBox richTextBox)
        {
            // The line is consumed even when no file is found, so the next read stays in step.
            string path = getSiblingPath(filename, fileHelper.ReadLine());
            // Example for the replacement below: "{\rtf1 Hello\par\r\n}" becomes "{\rtf1
            // Hello\r\n}". A final "\pard}" does not match, because only spaces and the brace may
            // follow "\par". Without a file, the box keeps its text.
            if (path != null)
            {
                // Mono's box keeps the character formatting of a text only if its handle exists
                // when the text is set; reading Handle creates it.
                IntPtr handle = richTextBox.Handle;
                // The paragraph mark that ends the text is dropped: the box adds the end of the
                // text itself, and some boxes would read it as one more empty line on every load.
                richTextBox.Rtf = Regex.Replace(File.ReadAllText(path), @"\\par(\s*\}\s*)$", "$1");
            }
        }

        private static Image readImage(FileHelper fileHelper, string filename)
        {
            // Null for an empty line or a missing file.
            string path = getSiblingPath(filename, fileHelper.ReadLine());
            return path != null ? loadImage(path) : null;
        }

        /// <summary>
        /// The file of that name beside the settings file, or null if there is none.
        /// </summary>
        private static string getSiblingPath(string filename, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            // Example: settings file "…\Test\Test.txt" and name "2.rtf" give "…\Test\2.rtf".
            string path = Path.Combine(Path.GetDirectoryName(filename), name);
            return File.Exists(path) ? path : null;
        }

        /// <summary>
        /// A copy of the picture, so the file is not kept open.
        /// </summary>
        private static Image loadImage(string path)
        {
            // GDI+ needs the stream of a picture to stay open as long as that picture lives.
            // Copying into a new Bitmap lets both the stream and the first picture be disposed
            // here.
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        #endregion

        #region helper

        /// <summary>
        /// The mouse wheel over a step's rich text scrolls the test panel, not the text.
        /// </summary>
        public void RickTextBoxMouseWheelScroll(ScrollableControl panel, object sender, MouseEventArgs e)
        {
            // AutoScrollPosition reads back as negative offsets but is set with positive ones,
            // hence the signs. Delta is positive for wheel up: at 300 pixels down, one notch of
            // 120 gives 180 and a notch down gives 420. The top is clamped at 0.
            int y = Math.Max(0, -panel.AutoScrollPosition.Y - e.Delta);
            panel.AutoScrollPosition = new Point(-panel.AutoScrollPosition.X, y);
        }

        private static void clearDirectory(string dir)
        {
            // Creates the folder if it is missing, so the listings below do not fail on a deleted
            // folder.
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(dir))
            {
                File.Delete(file);
            }
            // Subfolders are removed with their contents; the folder itself stays.
            foreach (string subDir in Directory.GetDirectories(dir))
            {
                Directory.Delete(subDir, true);
            }
        }

        /// <summary>
        /// One line per text: backslash, carriage return and line feed become \\, \r and \n.
        /// </summary>
        private static string escape(string text)
        {
            // Null gives an empty line, which unescape reads back as "", so null and empty are not
            // told apart.
            if (text == null)
            {
                return "";
            }
            // Backslashes are replaced first, or the backslashes added for \r and \n would be
            // doubled too. Example: a\b, CR, LF, c gives `a\\b\r\nc`.
            return text.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string unescape(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                return "";
            }

            StringBuilder text = new StringBuilder(line.Length);
            for (int i = 0; i < line.Length; i++)
            {
                // A backslash that is the last character has nothing to pair with and is kept as
                // it is.
                if (line[i] == '\\' && i + 1 < line.Length)
                {
                    i++;
                    switch (line[i])
                    {
                        case 'r':
                            text.Append('\r');
                            break;
                        case 'n':
                            text.Append('\n');
                            break;
                        // Any other escaped character stands for itself, so `\\` gives one
                        // backslash and `\t` gives t.
                        default:
                            text.Append(line[i]);
                            break;
                    }
                }
                else
                {
                    text.Append(line[i]);
                }
            }
            return text.ToString();
        }

        #endregion
    }
}
