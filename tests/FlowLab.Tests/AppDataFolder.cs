using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using telvarel.FlowLab.Settings;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The tests that use the settings run one after another in this collection: the settings
    /// classes load the settings file once per process.
    /// </summary>
    [CollectionDefinition("Settings")]
    public class SettingsCollection : ICollectionFixture<AppDataFolder>
    {
    }

    /// <summary>
    /// Gives the settings classes a fresh application data folder that holds the shipped
    /// Ini/FlowLab.ini, before the first of them loads. Under Mono that folder follows
    /// XDG_DATA_HOME. The settings classes would copy the file from the start folder, but a test
    /// host starts elsewhere.
    /// </summary>
    public sealed class AppDataFolder : IDisposable
    {
        private static readonly string s_Root = Path.Combine(Path.GetTempPath(), "FlowLab.Tests." + Process.GetCurrentProcess().Id);

        public AppDataFolder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", s_Root);
            CopySettingsFile();
        }

        /// <summary>
        /// Apart from the constructor, since Mono may set up SettingsAbs's static fields (the
        /// folder) as soon as it compiles a method that reads them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CopySettingsFile()
        {
            Directory.CreateDirectory(SettingsAbs.COMMON_APPDATA_PATH);
            System.IO.File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ini", "FlowLab.ini"),
                SettingsAbs.COMMON_APPDATA_PATH + SettingsAbs.INI_FILENAME, true);
        }

        /// <summary>
        /// A file name in the folder.
        /// </summary>
        public static string File(string name)
        {
            return Path.Combine(s_Root, name);
        }

        public void Dispose()
        {
            Directory.Delete(s_Root, true);
        }
    }
}
