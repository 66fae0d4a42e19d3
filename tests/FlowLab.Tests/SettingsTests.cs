using System.IO;
using telvarel.FlowLab.Settings;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The settings file: the shipped file loads without a complaint, a changed value (a text of
    /// two lines too) survives a save and a load, a value of the wrong type is reported, and the
    /// export and import of the File tab carry the custom settings only.
    /// </summary>
    [Collection("Settings")]
    public class SettingsTests
    {
        [Fact]
        public void ChangedValueIsKeptThroughSaveAndLoad()
        {
            string file = AppDataFolder.File("saved.ini");
            using (DialogWatcher dialogs = new DialogWatcher())
            {
                SettingsIfc device = SettingsFactory.GetNamedSettings("DeviceSettings");
                SettingsIfc report = SettingsFactory.GetNamedSettings("ReportSettings");
                device.SetIntValue("Gas_ID", 8, true);
                // A multi-line text box under Mono ends its lines in "\n"; they read back as "\r\n".
                report.SetStringValue("Company", "Clinic A\nWard 3", true);
                Settings.SaveToFile(file, false);
                device.SetIntValue("Gas_ID", 0, true);
                report.SetStringValue("Company", "", true);

                Settings.LoadFromFile(file);

                Assert.Equal(8, device.GetIntValue("Gas_ID"));
                Assert.Equal(4, device.GetIntValue("Language_ID"));
                Assert.Equal("Clinic A\r\nWard 3", report.GetStringValue("Company"));
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void ValueOfWrongTypeIsReportedAndReplacedByItsDefault()
        {
            string file = AppDataFolder.File("wrongtype.ini");
            File.WriteAllText(file, "[PerformanceSettings]\r\nFramerate=fast\r\nAutoMode_isPriorityHigh=True\r\n");
            using (DialogWatcher dialogs = new DialogWatcher())
            {
                Settings.LoadFromFile(file);

                string message = Assert.Single(dialogs.Shown);
                Assert.Contains("Framerate", message);
            }
            Assert.Equal(0, SettingsFactory.GetNamedSettings("PerformanceSettings").GetIntValue("Framerate"));
        }

        [Fact]
        public void ExportCarriesTheCustomSettingsAndImportBringsThemBack()
        {
            string file = AppDataFolder.File("export.ini");
            SettingsIfc report = SettingsFactory.GetNamedSettings("ReportSettings");
            report.SetStringValue("Company", "Clinic A", true);
            report.SetStringValue("TestEquipmentSerialNumber", "1234", true);

            // A file other than the standard one gets the custom settings only (SaveToFileDialog).
            Settings.SaveToFile(file, true);
            string exported = File.ReadAllText(file);
            Assert.Contains("Company=Clinic A", exported);
            Assert.DoesNotContain("TestEquipmentSerialNumber", exported);
            Assert.DoesNotContain("Language_ID", exported);

            report.SetStringValue("Company", "Clinic B", true);
            report.SetStringValue("TestEquipmentSerialNumber", "5678", true);
            Settings.LoadFromFile(file);

            Assert.Equal("Clinic A", report.GetStringValue("Company"));
            Assert.Equal("5678", report.GetStringValue("TestEquipmentSerialNumber"));
        }
    }
}
