/*
 * Builds the three report documents and reads back the texts they hold. The document's page
 * header, its private body flow and its page footer are walked, with tables read cell by cell. The
 * actual data report needs the main window, so it is built inside a separate application domain on
 * an STA thread. It returns the measurement row's texts first and the report texts after them. The
 * other reports take their settings from the shared named settings, which the Settings collection
 * keeps from running in parallel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.C1PrintDocument;
using telvarel.FlowLab;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Numerics;
using telvarel.FlowLab.Gui.Reports;
using telvarel.FlowLab.Gui.Test;
using telvarel.FlowLab.Gui.Test.Elements;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The report documents hold, in the page header, body and footer that they put into the
    /// document, the texts made from the settings and values the document was given.
    /// </summary>
    [Collection("Settings")]
    public class ReportTests
    {
        /// <summary>
        /// The actual data report is built with the main window there, whose numeric screen it
        /// reads, in an application domain of its own (see StartTests).
        /// </summary>
        [Fact]
        public void ActualDataReportHoldsTheSettingsAndTheNumericValues()
        {
            // The new domain reuses this domain's setup, so it loads the same assemblies but gets
            // fresh copies of the program's singletons.
            AppDomain domain = AppDomain.CreateDomain("report", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // ActualDataReport derives from MarshalByRefObject, so this is a proxy and Run
                // executes inside the new domain.
                var report = (ActualDataReport)domain.CreateInstanceAndUnwrap(typeof(ActualDataReport).Assembly.FullName, typeof(ActualDataReport).FullName);

                // The first entry holds either the row's texts or, when the body threw, the
                // exception text alone.
                string[] result = report.Run();

                // When the report failed, the single entry is the exception text, and it becomes
                // the assertion's message.
                Assert.True(result.Length > 1, result[0]);
                string[] texts = result.Skip(1).ToArray();
                Assert.Contains("Clinic A", texts);
                Assert.Contains("SN-4711", texts);
                // The measurement row given values, as its row of the table.
                Assert.Contains(result[0], string.Join("|", texts));
            }
            finally
            {
                // Unloading throws the domain away together with the main window's singletons and
                // settings.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void TrendReportHoldsTheSettingsAndTheTrendStartTime()
        {
            SettingsIfc report = SettingsFactory.GetNamedSettings("ReportSettings");
            report.SetStringValue("Company", "Clinic A", false);
            report.SetStringValue("UutSerialNumber", "SN-4711", false);
            // The trend report shows this value after the language text for "Starttime" and a
            // colon.
            SettingsFactory.GetNamedSettings("SessionSettings").SetStringValue("TrendStartTime", "06.05.2024 07:08", false);

            List<string> texts = Texts(new StandardReportDocument(ReportType.Trend));

            Assert.Contains("Clinic A", texts);
            Assert.Contains("SN-4711", texts);
            Assert.Contains(LanguageText("Starttime") + ": 06.05.2024 07:08", texts);
        }

        [Fact]
        public void TestReportHoldsTheSettingsAndTheStepsOfTheRun()
        {
            SettingsFactory.GetNamedSettings("TestSettings").SetStringValue("Company", "Clinic B", false);
            // The run control is disposed at the end, along with the steps added to its panel.
            using (TestRunUserControl run = new TestRunUserControl())
            {
                TestTitleUserControl title = new TestTitleUserControl(TestMode.Run);
                title.TextBox.Text = "Test object";
                TestTextBoxUserControl customer = new TestTextBoxUserControl(TestMode.Run);
                customer.LabelBox.Text = "Customer";
                customer.TextBox.Text = "ACME";
                run.TestPanel.Controls.Add(title);
                // Steps go into the run's panel in this order, as the report document reads them
                // from there.
                run.TestPanel.Controls.Add(customer);

                List<string> texts = Texts(new TestReportDocument(run));

                Assert.Contains("Clinic B", texts);
                Assert.Contains("Test object", texts);
                Assert.Contains("Customer", texts);
                Assert.Contains("ACME", texts);
            }
        }

        public sealed class ActualDataReport : MarshalByRefObject
        {
            /// <summary>
            /// The texts of the first measurement row, given values, then the texts of the report;
            /// or the exception that stopped the report.
            /// </summary>
            public string[] Run()
            {
                // Both the window and the report are built on an STA thread of their own.
                // StaThread turns any exception into a one-entry result.
                return StaThread.Run(() =>
                {
                    using (var mainWindow = new ModernMainForm(Program.ShowSplashscreenAndSetLanguage()))
                    {
                        mainWindow.Show();
                        // Processes the messages the shown window has queued before its numeric
                        // screen is read.
                        Application.DoEvents();
                        SettingsIfc report = SettingsFactory.GetNamedSettings("ReportSettings");
                        report.SetStringValue("Company", "Clinic A", false);
                        report.SetStringValue("UutSerialNumber", "SN-4711", false);
                        // Curves are left out, so the report holds only texts and tables.
                        report.SetBoolValue("OutputCurves", false, false);
                        Hashtable rows = mainWindow.NumericScreen.TableMeasurement.ScreenRowsTable;
                        // The rows table is looked up by the keys 0 to Count − 1, and the first
                        // visible row is taken. A missing key gives null, and the isVisible check
                        // then throws.
                        NumericRow row = Enumerable.Range(0, rows.Count).Select(i => (NumericRow)rows[i]).First(r => r.isVisible);
                        // The row is given a single value of 12.5 with bounds 10 and 15. Its
                        // displayed texts are then read back below.
                        row.AddData(1, default(MeasurementValueId), new[] { 12.5f }, 10, 15, 12.5f);

                        string rowTexts = string.Join("|", row.MeasureValue, row.Unit, row.Value, row.Min, row.Max, row.Avg);
                        // The row texts come first, so the caller can split them off with Skip(1).
                        string[] result = new[] { rowTexts }.Concat(Texts(new StandardReportDocument(ReportType.ActualData))).ToArray();
                        // The device proxy's agent is stopped after the result is built and before
                        // the window is disposed.
                        DeviceProxy.GetInstance().StopAgent();
                        return result;
                    }
                });
            }
        }

        /// <summary>
        /// The texts of the page header, of the objects of the body flow and of the page footer,
        /// a table's cell by cell, row by row.
        /// </summary>
        private static List<string> Texts(C1PrintDocument document)
        {
            // The order of texts is header, body and footer; the assertions only test membership,
            // except the row run in the actual data report.
            List<string> texts = new List<string>();
            AddTexts(document.PageHeader.RenderObject, texts);
            BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            // C1PrintDocument exposes its body flow only through the private field m_Flow. Each
            // entry wraps its render object in a private field named Object.
            foreach (object item in (IEnumerable)typeof(C1PrintDocument).GetField("m_Flow", field).GetValue(document))
            {
                AddTexts((RenderObject)item.GetType().GetField("Object", field).GetValue(item), texts);
            }
            AddTexts(document.PageFooter.RenderObject, texts);
            return texts;
        }

        private static void AddTexts(RenderObject renderObject, List<string> texts)
        {
            // Tables are walked row by row and then column by column, recursing into each cell's
            // render object. Other objects add nothing unless they are RenderText.
            RenderTable table = renderObject as RenderTable;
            if (table != null)
            {
                for (int row = 0; row < table.Body.Rows.Count; row++)
                {
                    for (int column = 0; column < table.Columns.Count; column++)
                    {
                        AddTexts(table.Body.Cell(row, column).RenderObject, texts);
                    }
                }
            }
            else if (renderObject is RenderText)
            {
                texts.Add(((RenderText)renderObject).Text);
            }
        }

        private static string LanguageText(string key)
        {
            // Reads the same English text table the program uses, so the expected text follows the
            // table.
            return telvarel.FlowLab.Gui.Language.LanguageResourceManager.GetInstance().GetString(key);
        }
    }
}
