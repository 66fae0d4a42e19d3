using System;
using System.Collections;
using System.Globalization;
using System.IO;

using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Gui.Language;
using telvarel.FlowLab.Gui.Trending;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Model;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab.Trending
{
    /// <summary>
    /// The log file of a trend recording. WriteTrendingHeader starts it with the information
    /// section (title, note, start time, interval, time view and the recorded values with their
    /// units) and the data section mark; the chart's logger then appends one row per recorded
    /// point, and StopLogging saves the chart's properties beside it as a .cfg file.
    /// ReadTrendFiles reads such a recording back into the trend chart.
    /// </summary>
    public class TrendingLogFile
    {
        #region constants

        private const char TAB_DELIMITER = '\t';
        private const string CRLF = "\r\n";
        private const string EXTENSION_TREND_LOG_FILE = "log";
        private const string EXTENSION_TREND_PROPERTIES_FILE = "cfg";
        private const string MODULE = "TrendingLogFile";

        // Keys of the information section; they are not translated, so a file reads back in any
        // language.
        private const string KEY_TITLE = "Title";
        private const string KEY_NOTE = "Notes";
        private const string KEY_STARTTIME = "Starttime";
        private const string KEY_RECINTERVALL = "RecIntervall";
        private const string KEY_TIMEVIEW = "Timeview";
        private const string KEY_CHANNEL = "Channel ";

        #endregion

        #region private variables

        private LanguageResourceManager m_ResourceManager;
        private SettingsIfc m_Session;

        #endregion

        #region public methods

        /// <summary>
        /// Default constructor. It runs inside the TrendingUserControl constructor, so it must not
        /// ask for the TrendingUserControl instance.
        /// </summary>
        public TrendingLogFile()
        {
            m_ResourceManager = LanguageResourceManager.GetInstance();
            m_Session = SettingsFactory.GetNamedSettings("SessionSettings");
        }

        /// <summary>
        /// Writes the information section of a new recording to the log file of the trending
        /// control and ends it with the data section mark, after which the chart's logger appends
        /// its rows. An existing file of that name is replaced.
        /// </summary>
        public void WriteTrendingHeader()
        {
            TrendingUserControl lTrending = TrendingUserControl.GetInstance();
            StreamWriter lWriter = null;
            try
            {
                lWriter = new StreamWriter(lTrending.LogFilename, false);
                // The same line end as the rows of the chart's logger.
                lWriter.NewLine = CRLF;
                lWriter.WriteLine(GetSectionLine(LogFileSections.Information));
                lWriter.WriteLine(KEY_TITLE + TAB_DELIMITER + lTrending.Title);
                // A note of several lines (ending in "\n" under Mono) gives one note entry per line.
                foreach (string lNoteLine in lTrending.Note.Split(new string[] { CRLF, "\n" }, StringSplitOptions.None))
                {
                    lWriter.WriteLine(KEY_NOTE + TAB_DELIMITER + lNoteLine);
                }
                lWriter.WriteLine(KEY_STARTTIME + TAB_DELIMITER + lTrending.LogStartTime);
                // The interval in seconds, as the trending control computes it.
                float lRecIntervall = m_Session.GetfloatValue("TrendRecIntervallSeconds") + (m_Session.GetfloatValue("TrendRecIntervallMinutes") * 60);
                lWriter.WriteLine(KEY_RECINTERVALL + TAB_DELIMITER + lRecIntervall.ToString(LanguageResourceManager.GetCultureForNonUnicodeUi())
                    + TAB_DELIMITER + m_ResourceManager.GetString("S"));
                lWriter.WriteLine(KEY_TIMEVIEW + TAB_DELIMITER + lTrending.AnnotationXAxe);
                // One entry per visible trend, in the order of the chart's channels and of the
                // values in each data row.
                int lChannel = 1;
                foreach (SettingsIfc lTrendingSetting in lTrending.TrendingSettings)
                {
                    if (lTrendingSetting.GetBoolValue("Trending_Visible"))
                    {
                        lWriter.WriteLine(KEY_CHANNEL + lChannel + TAB_DELIMITER
                            + lTrending.MeasValColl.GetMeasVal((MeasurementValueId)lTrendingSetting.GetIntValue("Trending_MeasVal_ID")).Caption + TAB_DELIMITER
                            + lTrending.UnitColl.GetUnitString((Unit)lTrendingSetting.GetIntValue("Trending_Unit_ID")));
                        lChannel++;
                    }
                }
                lWriter.WriteLine(GetSectionLine(LogFileSections.Data));
            }
            catch (Exception e)
            {
                string lMessage = m_ResourceManager.GetString("FileSaveErrorMessage01").Replace("\\n", "\n");
                ErrorHandler.WriteError(String.Format(lMessage, lTrending.LogFilename), e);
            }
            finally
            {
                if (lWriter != null)
                {
                    lWriter.Close();
                }
            }
        }

        /// <summary>
        /// Reads a recording back into the trend chart: the chart's properties from the .cfg file
        /// and the rows of the log file of the same name. A missing file or a line that does not
        /// fit the recording is reported, and the chart is then left as it was.
        /// </summary>
        /// <param name="fileName">the properties file or the log file of the recording</param>
        public void ReadTrendFiles(string fileName)
        {
            TrendingUserControl lTrending = TrendingUserControl.GetInstance();
            string lCfgFilename = Path.ChangeExtension(fileName, EXTENSION_TREND_PROPERTIES_FILE);
            string lLogFilename = Path.ChangeExtension(fileName, EXTENSION_TREND_LOG_FILE);

            foreach (string lFilename in new string[] { lCfgFilename, lLogFilename })
            {
                if (!File.Exists(lFilename))
                {
                    ShowReadError(m_ResourceManager.GetString("File") + ": " + lFilename + " " + m_ResourceManager.GetString("Not found") + ".", "");
                    return;
                }
            }

            string[] lLines = File.ReadAllLines(lLogFilename);
            LogFileSections lSection = LogFileSections.None;
            int lChannelCount = 0;
            string lTitle = "";
            string lNote = null;
            string lStartTime = "";
            ArrayList lTimes = new ArrayList();
            ArrayList lRows = new ArrayList();

            for (int i = 0; i < lLines.Length; i++)
            {
                if (lLines[i] == GetSectionLine(LogFileSections.Information))
                {
                    lSection = LogFileSections.Information;
                    continue;
                }
                if (lLines[i] == GetSectionLine(LogFileSections.Data))
                {
                    lSection = LogFileSections.Data;
                    continue;
                }

                string[] lFields = lLines[i].Split(TAB_DELIMITER);
                bool lLineValid = false;
                switch (lSection)
                {
                    case LogFileSections.Information:
                        lLineValid = lFields.Length > 1;
                        if (!lLineValid)
                        {
                            break;
                        }
                        switch (lFields[0])
                        {
                            case KEY_TITLE:
                                lTitle = lFields[1];
                                break;
                            case KEY_NOTE:
                                lNote = (lNote == null) ? lFields[1] : lNote + CRLF + lFields[1];
                                break;
                            case KEY_STARTTIME:
                                lStartTime = lFields[1];
                                break;
                            default:
                                if (lFields[0].StartsWith(KEY_CHANNEL))
                                {
                                    lChannelCount++;
                                }
                                break;
                        }
                        break;

                    case LogFileSections.Data:
                        // A row, as the chart's logger writes it: the time and one value per
                        // channel of the information section, in the invariant culture; an empty
                        // value field is a gap in that channel's line.
                        lLineValid = lFields.Length == lChannelCount + 1;
                        double lTime = 0;
                        object[] lValues = new object[lChannelCount];
                        for (int j = 0; lLineValid && j < lFields.Length; j++)
                        {
                            double lValue;
                            if (j > 0 && lFields[j].Length == 0)
                            {
                                continue;
                            }
                            lLineValid = double.TryParse(lFields[j], NumberStyles.Float, CultureInfo.InvariantCulture, out lValue);
                            if (j == 0)
                            {
                                lTime = lValue;
                            }
                            else
                            {
                                lValues[j - 1] = lValue;
                            }
                        }
                        lTimes.Add(lTime);
                        lRows.Add(lValues);
                        break;
                }

                // A line before the information section is no trend data either.
                if (!lLineValid)
                {
                    ShowReadError(m_ResourceManager.GetString("Invalid datatype") + " " + lLogFilename + ":" + (i + 1) + ".", lLines[i]);
                    return;
                }
            }

            lTrending.LoadPropertiesFromFile(lCfgFilename);
            lTrending.ClearAllData();
            for (int i = 0; i < lRows.Count; i++)
            {
                lTrending.AddDataArray((double)lTimes[i], lRows[i]);
            }
            lTrending.LogFilename = lLogFilename;
            lTrending.Title = lTitle;
            lTrending.Note = (lNote == null) ? "" : lNote;
            lTrending.LogStartTime = lStartTime;
            // The chart now shows the file, not the trending configuration; the next recording
            // builds it again from the configuration.
            lTrending.ConfigIsDifferent = true;
            lTrending.updateStatusbar();
            lTrending.RepaintAll();
        }

        #endregion

        #region private methods

        /// <summary>
        /// The line that starts a section, e.g. "[Data]".
        /// </summary>
        private static string GetSectionLine(LogFileSections section)
        {
            return "[" + section.ToString() + "]";
        }

        /// <summary>
        /// Shows a warning about a trend file that cannot be read.
        /// </summary>
        private void ShowReadError(string message, string details)
        {
            ExceptionViewerForm lViewer = new ExceptionViewerForm(new ExceptionDetails(MODULE, "ReadTrendFiles()", message, details, ExceptionLevel.Warning));
            lViewer.ShowDialog();
        }

        #endregion
    }
}
