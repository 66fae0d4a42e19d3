using telvarel.FlowLab.Gui.Language;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;


namespace telvarel.FlowLab.Model
{
    class SoftwareVersion
    {
        public static Version GetVersionFlowLab()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
            return new Version(fileVersion.FileMajorPart, fileVersion.FileMinorPart, fileVersion.FileBuildPart);
        }


        public static string GetVersionTextFlowLab()
        {
            var lr = LanguageResourceManager.GetInstance();

            var assembly = Assembly.GetExecutingAssembly();
            var fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyConfigurationAttribute), false);
            // Uses the first configuration attribute found on the assembly.
            var configurationAttribute = (AssemblyConfigurationAttribute)attributes[0];
            var configuration = configurationAttribute.Configuration;
            var versionSuffix = lr.GetString("VersionSuffix");

            // An empty configuration or suffix adds nothing, not even a space. For example, 4.2.7
            // with configuration "Debug" and an empty suffix gives "Version 4.2.7 Debug".
            return string.Format("Version {0}.{1}.{2}{3}{4}",
                fileVersion.FileMajorPart, fileVersion.FileMinorPart, fileVersion.FileBuildPart,
                configuration.Length > 0 ? " " + configuration : "",
                versionSuffix.Length > 0 ? " " + versionSuffix : "");
        }


        public static string GetCopyrightTextFlowLab()
        {
            return "Copyright © 2003 - 2023 Sample Instruments Ltd\nAll rights reserved";
        }
    }
}
