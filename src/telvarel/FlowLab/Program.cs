using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using telvarel.FlowLab.Debug;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui;
using telvarel.FlowLab.Helper;
using telvarel.FlowLab.Settings;

namespace telvarel.FlowLab
{
    /// <summary>
    /// Start of the program. The order matters: the settings are loaded and the language is set
    /// before any window but the splash is built, because every control reads its texts in its
    /// constructor; the device is chosen before the main window runs, because the main window
    /// connects to DeviceProxy.DeviceToConnect when it has loaded.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Arguments: a DebugLevel name (Standard, Detail) writes the debug log at that level into
        /// the FlowLab folder of the common application data; LogDeviceConnection also logs the
        /// device traffic.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += OnThreadException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;

            bool debugOutput = SetDebugOutput(args);

            SplashscreenForm splashscreen = ShowSplashscreenAndSetLanguage();

            ChooseDeviceToConnect();

            Application.Run(new ModernMainForm(splashscreen));

            DeviceProxy.GetInstance().StopAgent();
            if (debugOutput)
            {
                DebugOutput.Close();
            }
        }

        /// <summary>
        /// Shows the splash, then loads the settings (or copies the shipped ini on a first start)
        /// and sets their language. The splash is the first control, so it also installs the UI
        /// thread's synchronization context, which the measurement value collection takes when the
        /// settings create it. It stays up while the main window is built, which disposes it.
        /// </summary>
        internal static SplashscreenForm ShowSplashscreenAndSetLanguage()
        {
            var splashscreen = new SplashscreenForm();
            splashscreen.Show();
            Application.DoEvents();

            // Setting Language_ID to its own value sets the culture and the measurement and unit
            // captions; false notifies no listener, since none exists yet.
            SettingsIfc deviceSettings = SettingsFactory.GetNamedSettings("DeviceSettings");
            deviceSettings.SetIntValue("Language_ID", deviceSettings.GetIntValue("Language_ID"), false);
            return splashscreen;
        }

        /// <summary>
        /// One device found: it is connected. Several: the user picks one, and the main window
        /// connects it (ChooseDeviceForm with connectImmediatly false). None, or the chooser
        /// closed: the None device that DeviceProxy starts with stays.
        /// </summary>
        private static void ChooseDeviceToConnect()
        {
            List<DeviceDetails> devices = DeviceProxy.GetInstance().SearchAllAvailableDevices();
            if (devices.Count == 1)
            {
                DeviceProxy.GetInstance().DeviceToConnect = devices[0];
            }
            else if (devices.Count > 1)
            {
                new ChooseDeviceForm(devices, false).ShowDialog();
            }
        }

        /// <summary>
        /// Opens the debug log when the arguments name a debug level; returns whether it did.
        /// </summary>
        private static bool SetDebugOutput(string[] args)
        {
            DebugLevel debugLevel = DebugLevel.None;
            foreach (string arg in args)
            {
                DebugLevel level;
                if (Enum.TryParse(arg, true, out level))
                {
                    debugLevel = level;
                }
                else if (arg.Equals("LogDeviceConnection", StringComparison.OrdinalIgnoreCase))
                {
                    DebugOutput.LogDeviceConnection = true;
                }
            }
            if (debugLevel == DebugLevel.None)
            {
                return false;
            }
            DebugOutput.SetDebugOutput();
            DebugOutput.DebugLevel = debugLevel;
            return true;
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(e.Exception);
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException((Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Shows an exception that nothing caught, with the stack trace as its details: the module,
        /// function, message and level that the program's own exceptions carry (their
        /// ExceptionDetails), or else the method that threw it and its message. If the viewer
        /// itself fails, the message box of ErrorHandler shows the message.
        /// </summary>
        private static void ShowException(Exception exception)
        {
            DebugOutput.WriteDebugException(exception, DebugLevel.Standard);
            try
            {
                var site = exception.TargetSite;
                var details = new ExceptionDetails(site != null ? site.DeclaringType.Name : exception.Source,
                                                   site != null ? site.Name + "()" : "",
                                                   exception.Message, exception.ToString(), ExceptionLevel.Error);
                PropertyInfo carriedDetails = exception.GetType().GetProperty("ExceptionDetails", typeof(ExceptionDetails));
                if (carriedDetails != null)
                {
                    var carried = (ExceptionDetails)carriedDetails.GetValue(exception, null);
                    details = new ExceptionDetails(carried.Module, carried.Function, carried.Message, details.Details, carried.Level);
                }
                new ExceptionViewerForm(details).ShowDialog();
            }
            catch (Exception viewerException)
            {
                ErrorHandler.WriteError(exception.Message, viewerException);
            }
        }
    }
}
