using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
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
    /// The report documents: page 1, drawn on a bitmap through the C1PrintDocument stand-in, holds
    /// the header and the table texts made from the settings and values the document was given.
    /// A text counts as held where the stand-in drew it on page 1 and the bitmap is inked there.
    /// </summary>
    [Collection("Settings")]
    public class ReportTests
    {
        [Fact]
        public void ActualDataReportHoldsTheSettingsAndTheNumericValues()
        {
            AssertActualDataReport(false);
        }

        [Fact]
        public void DynamicActualDataReportHoldsTheSettingsAndTheNumericValues()
        {
            AssertActualDataReport(true);
        }

        [Fact]
        public void TrendReportHoldsTheSettingsAndTheTrendStartTime()
        {
            SettingsIfc report = SettingsFactory.GetNamedSettings("ReportSettings");
            report.SetStringValue("Company", "Clinic A", false);
            report.SetStringValue("UutSerialNumber", "SN-4711", false);
            SettingsFactory.GetNamedSettings("SessionSettings").SetStringValue("TrendStartTime", "06.05.2024 07:08", false);

            List<string> texts = InkedTexts(new StandardReportDocument(ReportType.Trend));

            Assert.Contains("Clinic A", texts);
            Assert.Contains("SN-4711", texts);
            Assert.Contains(LanguageText("Starttime") + ": 06.05.2024 07:08", texts);
        }

        [Fact]
        public void TestReportHoldsTheSettingsAndTheStepsOfTheRun()
        {
            SettingsFactory.GetNamedSettings("TestSettings").SetStringValue("Company", "Clinic B", false);
            using (TestRunUserControl run = new TestRunUserControl())
            {
                TestTitleUserControl title = new TestTitleUserControl(TestMode.Run);
                title.TextBox.Text = "Test object";
                TestTextBoxUserControl customer = new TestTextBoxUserControl(TestMode.Run);
                customer.LabelBox.Text = "Customer";
                customer.TextBox.Text = "ACME";
                run.TestPanel.Controls.Add(title);
                run.TestPanel.Controls.Add(customer);

                List<string> texts = InkedTexts(new TestReportDocument(run));

                Assert.Contains("Clinic B", texts);
                Assert.Contains("Test object", texts);
                Assert.Contains("Customer", texts);
                Assert.Contains("ACME", texts);
            }
        }

        /// <summary>
        /// The actual data report is built with the main window there, whose numeric screen it
        /// reads, in an application domain of its own (see StartTests).
        /// </summary>
        private static void AssertActualDataReport(bool dynamic)
        {
            AppDomain domain = AppDomain.CreateDomain("report", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var report = (ActualDataReport)domain.CreateInstanceAndUnwrap(typeof(ActualDataReport).Assembly.FullName, typeof(ActualDataReport).FullName);

                string[] result = report.Run(dynamic);

                Assert.True(result.Length > 1, result[0]);
                string[] texts = result.Skip(1).ToArray();
                Assert.Contains("Clinic A", texts);
                Assert.Contains("SN-4711", texts);
                // The measurement row given values, as its row of the table.
                Assert.Contains(result[0], string.Join("|", texts));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public sealed class ActualDataReport : MarshalByRefObject
        {
            /// <summary>
            /// The texts of the first measurement row, given values, then the texts of page 1; or
            /// the exception that stopped the report.
            /// </summary>
            public string[] Run(bool dynamic)
            {
                string[] result = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                        using (var mainWindow = new ModernMainForm(Program.ShowSplashscreenAndSetLanguage()))
                        {
                            mainWindow.Show();
                            Application.DoEvents();
                            SettingsIfc report = SettingsFactory.GetNamedSettings("ReportSettings");
                            report.SetStringValue("Company", "Clinic A", false);
                            report.SetStringValue("UutSerialNumber", "SN-4711", false);
                            report.SetBoolValue("OutputCurves", false, false);
                            Hashtable rows = mainWindow.NumericScreen.TableMeasurement.ScreenRowsTable;
                            NumericRow row = Enumerable.Range(0, rows.Count).Select(i => (NumericRow)rows[i]).First(r => r.isVisible);
                            row.AddData(1, default(MeasurementValueId), new[] { 12.5f }, 10, 15, 12.5f);

                            C1PrintDocument document = dynamic ? (C1PrintDocument)new DynamicReportDocument(ReportType.ActualData)
                                                               : new StandardReportDocument(ReportType.ActualData);
                            string rowTexts = string.Join("|", row.MeasureValue, row.Unit, row.Value, row.Min, row.Max, row.Avg);
                            result = new[] { rowTexts }.Concat(InkedTexts(document)).ToArray();
                            DeviceProxy.GetInstance().StopAgent();
                        }
                    }
                    catch (Exception e)
                    {
                        result = new[] { e.ToString() };
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                return result;
            }
        }

        /// <summary>
        /// The lines of text that the stand-in drew on page 1 where the page's bitmap is inked.
        /// </summary>
        private static List<string> InkedTexts(C1PrintDocument document)
        {
            const float dpi = 100;
            using (Bitmap page = document.GetPageImage(0, dpi))
            {
                return document.DrawnTexts.Where(text => Inked(page, text.Value, dpi / 25.4f)).Select(text => text.Key).ToList();
            }
        }

        private static bool Inked(Bitmap page, RectangleF mm, float pixelsPerMm)
        {
            for (int x = (int)(mm.Left * pixelsPerMm); x < mm.Right * pixelsPerMm; x++)
            {
                for (int y = (int)(mm.Top * pixelsPerMm); y < mm.Bottom * pixelsPerMm; y++)
                {
                    if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static string LanguageText(string key)
        {
            return telvarel.FlowLab.Gui.Language.LanguageResourceManager.GetInstance().GetString(key);
        }
    }
}
