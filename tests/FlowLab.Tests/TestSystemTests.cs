/*
 * Drives the test editor, the preview and the run, all program singletons, hosted in a form that
 * each test instance builds anew and disposes. Steps are added, copied, moved and removed through
 * their own menus. Tests are saved with TestHelper and read back the way the editor's Open does:
 * the zip is extracted to TestHelper's directory and the private readTestSetting is called. Modal
 * dialogs are answered by a timer of the test thread that ticks inside the dialog's loop. It
 * reports the dialog's type name, so a test can check which dialog appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Test;
using telvarel.FlowLab.Gui.Test.Elements;
using telvarel.FlowLab.Settings;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The Tests tab: the editor with its template, "+" menu and step menu, tests and runs saved
    /// and opened again through TestHelper, the test password and unreadable files. The editor,
    /// the preview and the run are the program's singletons, hosted in a shown form.
    /// </summary>
    [Collection("Settings")]
    public class TestSystemTests : IDisposable
    {
        /// <summary>
        /// The host form; the singletons need a shown parent for their controls to be built and
        /// laid out.
        /// </summary>
        private readonly Form m_form;
        private readonly TestEditorUserControl m_editor;
        /// <summary>
        /// The temporary test file, deleted in Dispose.
        /// </summary>
        private readonly string m_file;

        /// <summary>
        /// xUnit makes a new instance per test, so this runs before each test and Dispose after it.
        /// </summary>
        public TestSystemTests()
        {
            m_form = new Form();
            m_editor = TestEditorUserControl.GetInstance();
            m_form.Controls.Add(m_editor);
            m_form.Controls.Add(TestExecuteUserControl.GetInstance());
            m_form.Show();
            // The process id goes into the name, so separate test processes write separate files.
            m_file = Path.Combine(Path.GetTempPath(), "TestSystemTests." + System.Diagnostics.Process.GetCurrentProcess().Id + TestHelper.TEST_EXTENTION);
            // The editor is a singleton and keeps the steps of an earlier test, so each test
            // starts from the template.
            NewTest();
        }

        public void Dispose()
        {
            // Form.Dispose disposes its child controls. Removing the singletons first keeps them
            // usable for the next test.
            m_form.Controls.Clear();
            m_form.Dispose();
            // File.Delete does not throw when the file was never written.
            File.Delete(m_file);
        }

        [Fact]
        public void NewTestStartsWithTheTemplate()
        {
            // Typing into the customer step changes the test, so New asks whether to save it and a
            // MessageBoxForm opens.
            Enter(((TestTextBoxUserControl)Steps(EditorPanel())[3]).TextBox, "ACME");
            Assert.Equal("MessageBoxForm", NewTest());
            List<TestComponentUserControl> steps = Steps(EditorPanel());

            // The template holds 23 steps: a locked name block, locked test settings and, at index
            // 3, an editable customer box.
            Assert.Equal(23, steps.Count);
            TestTextBlockUserControl name = Assert.IsType<TestTextBlockUserControl>(steps[0]);
            Assert.Equal(Text("Name of test"), name.RTFEditor.DocumentText);
            Assert.True(name.TestComponentManager.GetTestLocked());
            Assert.True(Assert.IsType<TestConfigUserControl>(steps[1]).TestComponentManager.GetTestLocked());
            Assert.Equal(Text("Customer"), Assert.IsType<TestTextBoxUserControl>(steps[3]).LabelBox.Text);
            // The box shows the language's "Enter result" as its text until something is entered.
            Assert.Equal(Text("Enter result"), ((TestTextBoxUserControl)steps[3]).TextBox.Text);
            Assert.False(steps[3].TestComponentManager.GetTestLocked());
        }

        [Fact]
        public void EachStepOfThePlusMenuIsAdded()
        {
            // The editor's private "+" menu, one item per kind of step.
            MenuItem[] items = ((ContextMenu)Field(m_editor, "m_menu")).MenuItems.Cast<MenuItem>().ToArray();
            // Types in menu order. The null entry is the "Test Settings" item, which adds no step
            // while the template's test settings are present.
            Type[] added =
            {
                typeof(TestCountdownTimer), null, typeof(TestDeviceSettingsUserControl), typeof(TestElectricalSafetyUserControl),
                typeof(TestGraphUserControl), typeof(TestImageHolderUserControl), typeof(TestInteractionTestUserControl),
                typeof(TestMeasurementObserveUserControl), typeof(TestPageBreakUserControl), typeof(TestRemarksUserControl),
                typeof(TestTitleUserControl), typeof(TestImageFieldUserControl), typeof(TestTableUserControl),
                typeof(TestTextBlockUserControl), typeof(TestCheckBoxTextBoxUserControl), typeof(TestTextBoxUserControl)
            };
            // Guards the pairing by index: a menu item added or removed fails here, not as a wrong
            // type further down.
            Assert.Equal(added.Length, items.Length);

            for (int i = 0; i < items.Length; i++)
            {
                // The count before the click, so each item's effect is measured on its own.
                int count = Steps(EditorPanel()).Count;
                // The table asks for its size first; "Test Settings" adds nothing while the
                // template's test settings are there.
                Answering(DialogResult.OK, () => items[i].PerformClick());

                List<TestComponentUserControl> steps = Steps(EditorPanel());
                if (added[i] == null)
                {
                    Assert.Equal(count, steps.Count);
                }
                else
                {
                    Assert.Equal(count + 1, steps.Count);
                    // New steps go at the end of the panel.
                    Assert.IsType(added[i], steps.Last());
                }
            }
        }

        [Fact]
        public void StepIsReplicatedMovedAndRemoved()
        {
            // Index 3 of the template is the customer text box.
            TestTextBoxUserControl customer = (TestTextBoxUserControl)Steps(EditorPanel())[3];
            customer.TextBox.Text = "ACME";

            // Replicate puts a separate copy, with the same label and text, right after the step
            // at index 4.
            ClickStepMenu(customer, 1);
            List<TestComponentUserControl> steps = Steps(EditorPanel());
            TestTextBoxUserControl copy = Assert.IsType<TestTextBoxUserControl>(steps[4]);
            Assert.NotSame(customer, copy);
            Assert.Equal(customer.LabelBox.Text, copy.LabelBox.Text);
            Assert.Equal("ACME", copy.TextBox.Text);

            // Move down swaps the step with its copy: customer to 4 and copy to 3. Move up puts it
            // back at 3.
            ClickStepMenu(customer, 3);
            Assert.Same(customer, Steps(EditorPanel())[4]);
            ClickStepMenu(customer, 2);
            Assert.Same(customer, Steps(EditorPanel())[3]);

            // Remove asks for confirmation in a MessageBoxForm, answered Yes.
            Assert.Equal("MessageBoxForm", Answering(DialogResult.Yes, () => ClickStepMenu(customer, 0)));
            Assert.DoesNotContain(customer, Steps(EditorPanel()));
            // The template's 23 steps, plus one copy, minus the removed customer, give 23 again.
            Assert.Equal(23, Steps(EditorPanel()).Count);
        }

        [Fact]
        public void SavedTestOpensAgainWithTheSameStepsAndTexts()
        {
            // One click per "+" item, so the saved test holds every kind of step; the table's size
            // dialog is answered OK.
            foreach (MenuItem item in ((ContextMenu)Field(m_editor, "m_menu")).MenuItems)
            {
                Answering(DialogResult.OK, () => item.PerformClick());
            }
            List<TestComponentUserControl> saved = Steps(EditorPanel());
            TestTextBoxUserControl customer = (TestTextBoxUserControl)saved[3];
            // A backslash and, below, a two-line text check that special characters survive
            // saving.
            Enter(customer.TextBox, "ACME\\Berlin");
            TestRemarksUserControl remarks = saved.OfType<TestRemarksUserControl>().First();
            Enter(remarks.TextBox, "first line\r\nsecond line");
            // Only the picture's size is checked after opening, since bitmap contents are not
            // compared.
            saved.OfType<TestImageHolderUserControl>().Single().Image = new System.Drawing.Bitmap(40, 30);
            // Each step as type name plus its texts, with hints marked, so order, kinds and texts
            // are compared at once.
            string[] before = Describe(saved);

            Assert.True(TestHelper.getInstance().saveTestToPath(EditorPanel(), TestMode.Test, m_file));
            // The editor is reset, so the steps after opening can only come from the file.
            NewTest();
            OpenInEditor(m_file);

            List<TestComponentUserControl> opened = Steps(EditorPanel());
            Assert.Equal(before, Describe(opened));
            Assert.True(opened[0].TestComponentManager.GetTestLocked());
            RichTextBox name = ((TestTextBlockUserControl)opened[0]).RTFEditor.RichTextBox;
            name.Select(0, 1);
            // The first character of the template's name is bold, so the text's formatting is
            // checked to survive as well as its text.
            Assert.True(name.SelectionFont.Bold);
            Assert.Equal(new System.Drawing.Size(40, 30), opened.OfType<TestImageHolderUserControl>().Single().Image.Size);
        }

        [Fact]
        public void TestSavedWithPasswordAsksForItOnOpening()
        {
            SettingsIfc testSettings = SettingsFactory.GetNamedSettings("TestSettings");
            // The password is kept encrypted in the settings; the saved test carries it in the
            // same form.
            testSettings.SetStringValue("TestPassword", EncryptionHelper.Encrypt("secret"), false);
            testSettings.SetBoolValue("SaveTestWithPassword", true, false);
            try
            {
                Assert.True(TestHelper.getInstance().saveTestToPath(EditorPanel(), TestMode.Test, m_file));
                // The saved test is a zip whose Test.txt holds the test's lines.
                using (ZipFile zip = ZipFile.Read(m_file))
                using (StreamReader reader = new StreamReader(zip["Test.txt"].OpenReader()))
                {
                    reader.ReadLine();
                    // The second line starts with PASSWORD_START, and the rest is the encrypted
                    // password given on saving.
                    string password = reader.ReadLine().Substring(TestHelper.PASSWORD_START.Length);
                    Assert.Equal("secret", EncryptionHelper.Decrypt(password));
                }

                // Another password is configured now: the test is refused.
                testSettings.SetStringValue("TestPassword", EncryptionHelper.Encrypt("other"), false);
                // A differing configured password opens a TestErrorForm and leaves every step
                // disabled.
                Assert.Equal("TestErrorForm", Answering(DialogResult.OK, () => OpenInEditor(m_file)));
                Assert.All(Steps(EditorPanel()), step => Assert.False(step.Enabled));

                testSettings.SetStringValue("TestPassword", EncryptionHelper.Encrypt("secret"), false);
                // With the matching password no dialog opens, and every step is enabled.
                Assert.Null(Answering(DialogResult.OK, () => OpenInEditor(m_file)));
                Assert.All(Steps(EditorPanel()), step => Assert.True(step.Enabled));
            }
            finally
            {
                // Changing these settings may open a dialog; Answering closes it with OK, so the
                // reset cannot hang the test.
                Answering(DialogResult.OK, () =>
                {
                    testSettings.SetBoolValue("SaveTestWithPassword", false, false);
                    testSettings.SetStringValue("TestPassword", EncryptionHelper.Encrypt(""), false);
                });
            }
        }

        [Fact]
        public void TestRunWithResultsIsSavedAndOpenedAgain()
        {
            // One step of each kind whose result is saved with a run: check box, observed
            // measurement, measured value, electrical safety and device settings.
            TestCheckBoxTextBoxUserControl check = new TestCheckBoxTextBoxUserControl(TestMode.Test);
            check.RTFEditor.DocumentText = "Alarm sounds";
            TestMeasurementObserveUserControl observe = new TestMeasurementObserveUserControl(TestMode.Test, true);
            TestSingleMeasurementUserControl row = observe.MeasurementControls[0];
            // The observed measurement's limits are 10 and 20, and it takes no measured value.
            row.UpdateMeasurements(row.MeasurementValueId, row.Unit, "10", "20");
            row.HasMeasurement = false;
            TestMeasurementValueUserControl value = new TestMeasurementValueUserControl(TestMode.Test);
            // The measured value's limits are 0 and 100, for the same measurement id and unit.
            value.UpdateMeasurement(row.MeasurementValueId, row.Unit, "0", "100");
            TestElectricalSafetyUserControl safety = new TestElectricalSafetyUserControl(TestMode.Test);
            safety.LimitLow.Text = "1";
            safety.LimitHigh.Text = "3";
            TestDeviceSettingsUserControl device = new TestDeviceSettingsUserControl(TestMode.Test);
            device.GasType = 8;
            device.GasTypeEnabled = true;
            // The steps go after the template's 23, so the customer box stays at index 3.
            EditorPanel().Controls.AddRange(new Control[] { check, observe, value, safety, device });
            TestHelper.getInstance().saveTestToPath(EditorPanel(), TestMode.Test, m_file);

            // Opening the test in the run tab and filling in the results.
            TestExecuteUserControl run = TestExecuteUserControl.GetInstance();
            // As when a test opens in the run tab: the saved zip is extracted to the test
            // directory and read in preview mode. Invoke picks the readTestSetting overload by the
            // TestMode argument.
            Extract(m_file, TestHelper.getInstance().TestDir);
            Invoke(run, "readTestSetting", TestMode.Preview);
            List<TestComponentUserControl> steps = Steps(run.TestPanel);
            TestTextBoxUserControl customer = (TestTextBoxUserControl)steps[3];
            // In the run the customer box still shows its hint, so Enter marks the typed text as
            // real text.
            Assert.Equal(Text("Enter result"), customer.TextBox.Text);
            Enter(customer.TextBox, "42");
            steps.OfType<TestCheckBoxTextBoxUserControl>().Single().ResultPass.Checked = true;
            // The results lie inside their limits: 15 between 10 and 20, 50 between 0 and 100, 2.5
            // between 1 and 3.
            steps.OfType<TestMeasurementObserveUserControl>().Single().MeasurementControls[0].ObservedValue.Text = "15";
            steps.OfType<TestMeasurementValueUserControl>().Single().MeasurementControl.MeasurementValue.Text = "50";
            steps.OfType<TestElectricalSafetyUserControl>().Single().Observed.Text = "2.5";

            // The run is saved beside the test file under the .tsr extension and removed in the
            // finally block.
            string runFile = Path.ChangeExtension(m_file, ".tsr");
            try
            {
                Assert.True(TestHelper.getInstance().saveTestToPath(run.TestPanel, TestMode.Run, runFile));
                // The panel and the run directory are cleared, so the steps read next come only
                // from the saved run.
                run.ClearTestPanel();
                TestHelper.getInstance().ClearRunDirectory();
                Extract(runFile, TestHelper.getInstance().RunDir);
                Invoke(run, "readTestSetting", TestMode.Run);

                steps = Steps(run.TestPanel);
                CustomTextBox result = (CustomTextBox)((TestTextBoxUserControl)steps[3]).TextBox;
                Assert.Equal("42", result.Text);
                // The entered 42 must come back as real text, not as a hint.
                Assert.False(result.TextIsHint);
                Assert.True(steps.OfType<TestCheckBoxTextBoxUserControl>().Single().ResultPass.Checked);
                TestSingleMeasurementUserControl observed = steps.OfType<TestMeasurementObserveUserControl>().Single().MeasurementControls[0];
                // The limits and the observed value come back as saved; with 15 between 10 and 20
                // the step reports a pass.
                Assert.Equal(new[] { "10", "20", "15" }, new[] { observed.GetLimitLow(), observed.GetLimitHigh(), observed.GetObservedValue() });
                Assert.True(observed.ResultPass);
                TestSingleMeasurementUserControl measured = steps.OfType<TestMeasurementValueUserControl>().Single().MeasurementControl;
                Assert.Equal(new[] { "0", "100", "50" }, new[] { measured.GetLimitLow(), measured.GetLimitHigh(), measured.GetMesaurementValue() });
                Assert.True(measured.HasMeasurement);
                // The measured-value step keeps a measured value and no observed one.
                Assert.False(measured.HasObserved);
                TestElectricalSafetyUserControl safetyResult = steps.OfType<TestElectricalSafetyUserControl>().Single();
                Assert.Equal("2.5", safetyResult.Observed.Text);
                Assert.True(safetyResult.ResultPass);
                TestDeviceSettingsUserControl deviceResult = steps.OfType<TestDeviceSettingsUserControl>().Single();
                // Gas type 8 and its enabled flag come back from the run file.
                Assert.Equal(8, deviceResult.GasType);
                Assert.True(deviceResult.GasTypeEnabled);
            }
            finally
            {
                File.Delete(runFile);
            }
        }

        [Fact]
        public void AfterAnUnreadableTestTheNextOneStillOpens()
        {
            TestExecuteUserControl run = TestExecuteUserControl.GetInstance();
            // The test directory may not exist yet in a fresh run.
            Directory.CreateDirectory(TestHelper.getInstance().TestDir);
            // A test file whose version line holds text the reader fails on.
            File.WriteAllText(TestHelper.getInstance().TestPath, TestHelper.VERSION_START + "two\r\n");
            // The reader's exception arrives wrapped, because Invoke calls through reflection.
            Assert.Throws<TargetInvocationException>(() => Invoke(run, "readTestSetting", TestMode.Preview));

            Assert.True(TestHelper.getInstance().saveTestToPath(EditorPanel(), TestMode.Test, m_file));
            Extract(m_file, TestHelper.getInstance().TestDir);
            // After the failure, a good test written to the same place loads through the public
            // preview path with all 23 template steps.
            run.LoadTestPreview();

            Assert.Equal(23, Steps(run.TestPanel).Count);
        }

        #region helpers

        private static string Text(string key)
        {
            return LanguageResourceManager.GetInstance().GetString(key);
        }

        private TestPanel EditorPanel()
        {
            // Single throws unless the editor holds exactly one TestPanel.
            return m_editor.Controls.OfType<TestPanel>().Single();
        }

        private static List<TestComponentUserControl> Steps(Control panel)
        {
            // Only the panel's direct children, in their control order, which is the order of the
            // steps.
            return panel.Controls.OfType<TestComponentUserControl>().ToList();
        }

        /// <summary>
        /// The editor's New, answering No to saving the test shown; returns the dialog's type name.
        /// </summary>
        private string NewTest()
        {
            // Find searches nested controls too.
            Button newTest = (Button)m_editor.Controls.Find("newTestButton", true).Single();
            // No declines saving the current test, so the editor goes straight to the template.
            return Answering(DialogResult.No, () => newTest.PerformClick());
        }

        /// <summary>
        /// What the editor's Open does once the file is chosen.
        /// </summary>
        private void OpenInEditor(string file)
        {
            // The panel is cleared before reading, so the opened steps are not added after the old
            // ones. The string overload of readTestSetting takes the extracted test's path.
            Invoke(m_editor, "clearTestPanel");
            Extract(file, TestHelper.getInstance().TestDir);
            Invoke(m_editor, "readTestSetting", TestHelper.getInstance().TestPath);
        }

        private static void Extract(string file, string dir)
        {
            using (ZipFile zip = ZipFile.Read(file))
            {
                // Overwriting replaces the files of a test extracted earlier in the same
                // directory.
                zip.ExtractAll(dir, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        /// <summary>
        /// Typed by the user: the box's hint goes on focus.
        /// </summary>
        private static void Enter(TextBox textBox, string text)
        {
            CustomTextBox customTextBox = textBox as CustomTextBox;
            if (customTextBox != null)
            {
                // The hint flag is cleared before the text is set, so the box treats the text as
                // typed.
                customTextBox.TextIsHint = false;
            }
            textBox.Text = text;
        }

        private static string[] Describe(List<TestComponentUserControl> steps)
        {
            return steps.Select(step =>
            {
                string text = step.GetType().Name;
                // A step may match more than one interface, and each match appends its texts.
                if (step is TestTextFieldUserControlIfc)
                {
                    text += "|" + Describe(((TestTextFieldUserControlIfc)step).LabelBox) + "|" + Describe(((TestTextFieldUserControlIfc)step).TextBox);
                }
                if (step is TestTitleUserControl)
                {
                    text += "|" + Describe(((TestTitleUserControl)step).TextBox);
                }
                if (step is TestRTFEditorIfc)
                {
                    text += "|" + ((TestRTFEditorIfc)step).RTFEditor.DocumentText;
                }
                return text;
            }).ToArray();
        }

        /// <summary>
        /// The text, marked where the box shows it as its hint.
        /// </summary>
        private static string Describe(TextBox textBox)
        {
            CustomTextBox customTextBox = textBox as CustomTextBox;
            // Parentheses mark a text shown as the hint; with HintEnabled off, the text is
            // returned bare.
            return customTextBox != null && customTextBox.HintEnabled && customTextBox.TextIsHint ? "(" + textBox.Text + ")" : textBox.Text;
        }

        /// <summary>
        /// Clicks Remove (0), Replicate (1), Move up (2) or Move down (3) of the step's menu.
        /// </summary>
        private static void ClickStepMenu(TestComponentUserControl step, int item)
        {
            ((ContextMenuStrip)Field(step.TestComponentManager, "m_menu")).Items[item].PerformClick();
        }

        private static object Field(object owner, string name)
        {
            // Looks only at the runtime type's own fields; a private field declared in a base
            // class is not found, and GetValue is then called on null.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Invoke(object owner, string name, params object[] arguments)
        {
            // Walks up the base types until a private instance method takes exactly the arguments'
            // runtime types. If none is found, type becomes null and the next lookup throws.
            Type type = owner.GetType();
            MethodInfo method = null;
            while (method == null)
            {
                // A null argument throws here, because its type is read.
                method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, arguments.Select(a => a.GetType()).ToArray(), null);
                type = type.BaseType;
            }
            // An exception from the method comes out wrapped in TargetInvocationException.
            method.Invoke(owner, arguments);
        }

        /// <summary>
        /// Runs the action while a timer answers the first dialog it opens; returns the dialog's
        /// type name, or null if none opened.
        /// </summary>
        private static string Answering(DialogResult answer, Action action)
        {
            // Forms already visible, the host form among them, are never treated as the dialog to
            // answer.
            HashSet<Form> shown = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(form => form.Visible));
            string answered = null;
            // A Windows Forms timer ticks on the creating thread, so it also runs inside the
            // dialog's modal loop while action waits in ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.Modal && !shown.Contains(form));
                // Answered again on each tick while it stays open: Mono drops an answer given
                // before the dialog's loop has started.
                if (dialog != null && (answered == null || answered == dialog.GetType().Name))
                {
                    answered = dialog.GetType().Name;
                    // Setting DialogResult on a modal form closes it with that answer.
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally, so a throwing action does not leave the timer to answer a
                // later test's dialog.
                timer.Stop();
                timer.Dispose();
            }
            // Null when no new modal dialog was visible on any tick.
            return answered;
        }

        #endregion
    }
}
