using System;
using System.Diagnostics;
using System.IO;
using System.Timers;

namespace telvarel.FlowLab.Debug
{
    /// <summary>
    /// Process-wide log writer; messages are written only when their level is at or below the
    /// current DebugLevel, and nothing reaches disk until SetDebugOutput has opened a file.
    /// </summary>
    public static class DebugOutput
    {

        private static StreamWriter s_logFileWriter;
        private static DebugLevel s_debugLevel;
        private static readonly string s_loggingPath;
        private static readonly object s_writerLock = new object();
        public static DebugLevel DebugLevel
        {
            get
            {
                return s_debugLevel;
            }
            set
            {
                // A level change is logged only if the new level lets Standard messages through.
                if (s_debugLevel != value)
                {
                    s_debugLevel = value;
                    WriteDebugMessageInternal("DebugOutput.DebugLevel", "Debug Level = " + s_debugLevel, DebugLevel.Standard);
                }
            }
        }

        public static bool LogDeviceConnection { get; set; }

        static DebugOutput()
        {
            s_debugLevel = DebugLevel.None;

            // Logs go to a FlowLab folder under the common application data directory; under Mono on
            // Linux under the user's own data folder, as the settings do (only root may write the common one).
            s_loggingPath = System.Environment.GetFolderPath(System.Environment.OSVersion.Platform == System.PlatformID.Unix ? System.Environment.SpecialFolder.LocalApplicationData : System.Environment.SpecialFolder.CommonApplicationData) + @"\FlowLab\";

            LogDeviceConnection = false;
        }

        public static void SetDebugOutput()
        {
            const int daysToStoreLogFiles = 30;

            // Ensure that the logging path exists
            DirectoryInfo info = new DirectoryInfo(s_loggingPath);
            if (info.Exists == false)
            {
                info.Create();
            }

            // Clear out old logging files to preserve disk space
            DateTime datetimeToCheck = DateTime.Now.Date.AddDays(-daysToStoreLogFiles);
            FileInfo[] logFiles = info.GetFiles("*.log");

            // Iterate through log files databases and clean out any which are too old.
            foreach (FileInfo logFile in logFiles)
            {
                // Check if modification time is less than alowed number of day
                // which will confirm whether or not file should be cleaned out. 
                if (logFile.LastWriteTime < datetimeToCheck)
                {
                    try
                    {
                        // delete file.
                        logFile.Delete();
                    }
                    catch (Exception ex)
                    {
                        // A failed deletion is logged and skipped, so cleanup never stops startup;
                        // at this point, though, the message goes nowhere unless a writer is
                        // already open.
                        WriteDebugException(ex, DebugLevel.Standard, @"File: " + logFile.FullName);
                    }
                }
            }

            // Calling this again closes the previous file and starts a new one named after the
            // current time.
            if (s_logFileWriter != null)
                s_logFileWriter.Close();

            string logFile1 = DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + ".log";
            // AppendText does not flush on every line, so output sits in the buffer until Flush
            // runs.
            s_logFileWriter = File.AppendText(s_loggingPath + logFile1);

            // Create the timer and have it send a message every 5s 
            // (to ensure flush to disk on disk event log)
            Timer aTimer = new Timer();
            aTimer.Elapsed += OnTimedEvent;

            // Set the Interval to 5 seconds (5000 milliseconds = 5 seconds)
            aTimer.Interval = 5000;
            aTimer.Enabled = true;
        }

        public static void Flush()
        {
            // This throws if SetDebugOutput has not run yet, since the writer is still null.
            lock (s_writerLock)
            {
                s_logFileWriter.Flush();
            }
        }

        /// <summary>
        /// Messages of threads still running after this are dropped, as with no file open.
        /// </summary>
        public static void Close()
        {
            lock (s_writerLock)
            {
                s_logFileWriter.Close();
                s_logFileWriter = null;
            }
        }

        public static void WriteDebugMessage(string message, DebugLevel debugLevel)
        {
            if (debugLevel <= s_debugLevel)
            {
                StackTrace stackTrace = new StackTrace(false);
                // Frame 1 is the caller, so the source shows who logged the message rather than
                // this method.
                System.Reflection.MethodBase methodBase = stackTrace.GetFrame(1).GetMethod();
                string source = methodBase.DeclaringType.Name + @"." + methodBase.Name;

                WriteDebugMessageInternal(source, message, debugLevel);
            }
        }

        public static void WriteDebugException(Exception exception, DebugLevel debugLevel)
        {
            if (debugLevel <= s_debugLevel)
            {
                StackTrace stackTrace = new StackTrace(false);
                System.Reflection.MethodBase methodBase = stackTrace.GetFrame(1).GetMethod();
                string source = methodBase.DeclaringType.Name + @"." + methodBase.Name;
                string message = exception.Message + "\n" + exception.StackTrace;
                WriteDebugMessageInternal(source, message, debugLevel);
            }
        }

        public static void WriteDebugException(Exception exception, DebugLevel debugLevel, string additionalInformation)
        {
            if (debugLevel <= s_debugLevel)
            {
                StackTrace stackTrace = new StackTrace(false);
                System.Reflection.MethodBase methodBase = stackTrace.GetFrame(1).GetMethod();
                string source = methodBase.DeclaringType.Name + @"." + methodBase.Name;
                string message = exception.Message + " (" + additionalInformation + ")" + "\n" + exception.StackTrace;
                WriteDebugMessageInternal(source, message, debugLevel);
            }
        }

        private static void WriteDebugMessageInternal(string source, string message, DebugLevel debugLevel)
        {
            if (debugLevel <= s_debugLevel)
            {
                string stringFormat = "{0} {1}: {2}";
                string dateWithTimeFormat = DateTime.Now.ToString(@"dd.MM.yyyy HH:mm:ss.fffffff");
                string output = string.Format(stringFormat, dateWithTimeFormat, source, message);

                // With no file open, messages that pass the level check are dropped.
                lock (s_writerLock)
                {
                    if (s_logFileWriter != null)
                        s_logFileWriter.WriteLine(output);
                }
            }
        }

        private static void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            Flush();
        }
    }
}
