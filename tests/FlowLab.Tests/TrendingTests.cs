/*
 * Three xUnit tests drive the trending control singleton, the trend file reader and the channel
 * configuration list view against the shared named settings. Joining the Settings collection keeps
 * them from running in parallel with other tests of that collection. DialogWatcher collects each
 * message the program shows, so expected errors are compared as text. The round-trip test
 * snapshots the chart through Points before clearing it and compares again after the files are
 * read back. The list-view test restores in a finally block the three settings it changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iPlotLibrary.StandIn;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Trending;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;
using telvarel.FlowLab.Trending;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// Trend recordings: what a recording writes (the log file's header, the chart's rows and its
    /// properties file) is drawn again by ReadTrendFiles, and a trend file that cannot be read is
    /// reported with the program's message.
    /// </summary>
    [Collection("Settings")]
    public class TrendingTests
    {
        [Fact]
        public void RecordingReadBackGivesTheSameTimesAndValues()
        {
            string log = AppDataFolder.File("trend.log");
            TrendingUserControl trending = TrendingUserControl.GetInstance();
            SettingsFactory.GetNamedSettings("SessionSettings").SetIntValue("TrendRecMinutes", 1, true);
            using (DialogWatcher dialogs = new DialogWatcher())
            {
                // The properties file sits beside the log under the same name, so "trend.log"
                // pairs with "trend.cfg", the path passed to ReadTrendFiles below.
                trending.LogFilename = log;
                trending.Title = "Run 1";
                // A note typed under Windows ends its lines in "\r\n", under Mono in "\n".
                trending.Note = "first line\r\nsecond line\nthird line";
                trending.StartLogging();
                // 3 s of samples at the None agent's 200 Hz; the 1 s interval of the shipped
                // settings gives the rows at 0, 1 and 2 s.
                float[] samples = new float[600];
                for (int i = 0; i < samples.Length; i++)
                {
                    samples[i] = 0.1f * i;
                }
                // Every trend of the shipped settings shows the same measurement value.
                var value = (MeasurementValueId)SettingsFactory.GetNamedSettings("TrendingSetting", 0).GetIntValue("Trending_MeasVal_ID");
                // All 600 samples go in one call, but only the rows taken at the logging interval
                // are recorded, which is why three rows are expected rather than 600.
                trending.AddData(0, value, samples, 0, 0, 0);
                trending.StopLogging();
                // Start time and chart points are captured before ClearAllData, because clearing
                // empties the chart that Points reads.
                string startTime = trending.LogStartTime;
                List<double[]> recorded = Points(trending);

                // Title and start time are blanked so that equal values afterwards can only have
                // come from the files.
                trending.ClearAllData();
                trending.Title = "";
                trending.LogStartTime = "";
                new TrendingLogFile().ReadTrendFiles(Path.ChangeExtension(log, "cfg"));

                // Points stores x,y pairs, so three rows give six doubles and halving the length
                // counts the rows.
                Assert.Equal(3, recorded[0].Length / 2);
                Assert.Equal(recorded, Points(trending));
                Assert.Equal("Run 1", trending.Title);
                // The three mixed line endings all come back as "\r\n".
                Assert.Equal("first line\r\nsecond line\r\nthird line", trending.Note);
                Assert.Equal(startTime, trending.LogStartTime);

                // The next recording is laid out by the trending settings again, in its own file.
                string nextLog = AppDataFolder.File("next.log");
                trending.LogFilename = nextLog;
                trending.StartLogging();
                trending.StopLogging();
                // A log that had no samples still begins with its header section.
                Assert.StartsWith("[Information]", File.ReadAllText(nextLog));
                Assert.True(File.Exists(Path.ChangeExtension(nextLog, "cfg")));
                // Neither the recording nor the read back may raise a message box.
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void MissingFileOrBadLineIsReportedWithTheProgramsMessage()
        {
            // The control is fetched only so that the singleton exists before ReadTrendFiles fills
            // it; the result is not needed.
            TrendingUserControl.GetInstance();
            LanguageResourceManager texts = LanguageResourceManager.GetInstance();
            string cfg = AppDataFolder.File("bad.cfg");
            string log = AppDataFolder.File("bad.log");
            using (DialogWatcher dialogs = new DialogWatcher())
            {
                // Nothing has been written to bad.cfg at this point, so this read gives the "Not
                // found" message.
                new TrendingLogFile().ReadTrendFiles(cfg);
                File.WriteAllText(cfg, "");
                File.WriteAllText(log, "[Information]\r\nChannel 1\tFlow\tl/min\r\n[Data]\r\n0\t1.5\r\n1\t1,5\r\n");
                new TrendingLogFile().ReadTrendFiles(cfg);

                // Exactly two messages are expected, in this order: the missing properties file,
                // then the bad data line.
                Assert.Equal(new[]
                {
                    texts.GetString("File") + ": " + cfg + " " + texts.GetString("Not found") + ".",
                    texts.GetString("Invalid datatype") + " " + log + ":5.",
                }, dialogs.Shown);
            }
        }

        [Fact]
        public void ChannelChosenInTheConfigurationShowsItsDefaultUnitAlsoForAnAgent()
        {
            SettingsIfc trend = SettingsFactory.GetNamedSettings("TrendingSetting", 0);
            SettingsIfc device = SettingsFactory.GetNamedSettings("DeviceSettings");
            // The original values are kept so the finally block can put the shared settings back.
            int channel = trend.GetIntValue("Trending_MeasVal_ID"), unit = trend.GetIntValue("Trending_Unit_ID"), agent = device.GetIntValue("IrmaPrimaryAgentId");
            TrendingMvConfigListView list = TrendingMvConfigListView.getInstance(600);
            using (Form form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                form.Controls.Add(list);
                form.Show();
                try
                {
                    // A click on the first row's channel cell opens the channel box; Desflurane is
                    // also the device's primary agent, which rebuilds the rows.
                    System.Drawing.Rectangle row = list.Items[0].Bounds;
                    // Columns 0 and 1 plus 5 pixels lands just inside column 2, the channel cell,
                    // and row.Y + 2 lands inside the first row.
                    list.SMKMouseDown(list, new MouseEventArgs(MouseButtons.Left, 1, list.Columns[0].Width + list.Columns[1].Width + 5, row.Y + 2, 0));
                    list.SMKClick(list, EventArgs.Empty);
                    // The combo box and its handler are private, so reflection sets the selection
                    // and raises the change as a user's pick would.
                    var box = (ComboBox)typeof(TrendingMvConfigListView).GetField("CB_TrendingChannels", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                    box.SelectedItem = MeasurementValueCollection.GetInstance().GetMeasVal(MeasurementValueId.DESFLURANE_IRMA);
                    typeof(TrendingMvConfigListView).GetMethod("CMB_Selected_Index_Changed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { box, EventArgs.Empty });

                    Assert.Equal((int)MeasurementValueId.DESFLURANE_IRMA, trend.GetIntValue("Trending_MeasVal_ID"));
                    // Changing the channel resets the unit to that channel's default unit.
                    Assert.Equal((int)UnitCollection.getInstance().GetDefaultUnit(MeasurementValueId.DESFLURANE_IRMA), trend.GetIntValue("Trending_Unit_ID"));
                    // Column 3 of the rebuilt first row must show the stored unit's text.
                    Assert.Equal(UnitCollection.getInstance().GetUnitString((Unit)trend.GetIntValue("Trending_Unit_ID")), list.Items[0].SubItems[3].Text);
                }
                finally
                {
                    // The list is a singleton; taking it off the form keeps it from being disposed
                    // along with the form at the end of the using block.
                    form.Controls.Remove(list);
                    trend.SetIntValue("Trending_MeasVal_ID", channel, true);
                    trend.SetIntValue("Trending_Unit_ID", unit, true);
                    device.SetIntValue("IrmaPrimaryAgentId", agent, true);
                }
            }
        }

        /// <summary>
        /// The times and values of each channel of the trend chart.
        /// </summary>
        private static List<double[]> Points(TrendingUserControl trending)
        {
            // The chart is held in a private field, so it is read through reflection.
            var chart = (AxiPlotLibrary.AxiPlotX)typeof(TrendingUserControl).GetField("m_PanelYt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(trending);
            var points = new List<double[]>();
            for (int i = 0; i < chart.ChannelCount; i++)
            {
                var channel = (PlotChannel)chart.get_Channel(i);
                // Each point takes two slots, x at 2j and y at 2j + 1, so a channel of 3 points
                // gives an array of 6.
                var channelPoints = new double[channel.Count * 2];
                for (int j = 0; j < channel.Count; j++)
                {
                    channelPoints[2 * j] = channel.GetX(j);
                    channelPoints[2 * j + 1] = channel.GetY(j);
                }
                points.Add(channelPoints);
            }
            return points;
        }
    }
}
