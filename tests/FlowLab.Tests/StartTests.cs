using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using telvarel.FlowLab;
using telvarel.FlowLab.Device;
using telvarel.FlowLab.Gui;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The start: the settings are loaded and their language set, and the main window is built
    /// with its tabs and texts. It runs as a fresh program would: in an application domain of its
    /// own, since the program makes its singletons once, and on a thread of its own, whose UI
    /// synchronization context the splash installs.
    /// </summary>
    [Collection("Settings")]
    public class StartTests
    {
        [Fact]
        public void StartLoadsTheSettingsSetsTheLanguageAndBuildsTheMainWindowWithItsTabs()
        {
            AppDomain domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            var start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);

            string[] result = start.Run();

            // Language_ID 4 of the shipped settings is English.
            Assert.Equal("en-GB", result[0]);
            // The main window disposes the splash once it has loaded.
            Assert.Equal(bool.TrueString, result[1]);
            Assert.Equal(new[] { "file", "charts", "numerics", "trending", "reports", "test sequence", "options", "help" }, result.Skip(2));
        }

        public sealed class Start : MarshalByRefObject
        {
            /// <summary>
            /// The UI culture after the start, whether the splash is disposed, and the texts of
            /// the main window's tabs; or the exception that stopped the start.
            /// </summary>
            public string[] Run()
            {
                return StaThread.Run(() =>
                {
                    SplashscreenForm splashscreen = Program.ShowSplashscreenAndSetLanguage();
                    string culture = Thread.CurrentThread.CurrentUICulture.Name;
                    using (var mainWindow = new ModernMainForm(splashscreen))
                    {
                        mainWindow.Show();
                        Application.DoEvents();
                        var tabs = (TabControl)mainWindow.Controls.Find("tabControlMainMenu", true)[0];
                        string[] result = new[] { culture, splashscreen.IsDisposed.ToString() }
                            .Concat(tabs.TabPages.Cast<TabPage>().Select(page => page.Text)).ToArray();
                        DeviceProxy.GetInstance().StopAgent();
                        return result;
                    }
                });
            }
        }
    }
}
