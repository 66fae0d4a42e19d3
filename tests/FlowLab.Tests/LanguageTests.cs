using System;
using System.Globalization;
using telvarel.FlowLab.Gui.Language;
using Xunit;

namespace FlowLab.Tests
{
    /// <summary>
    /// The texts of the program come from the English text table by key.
    /// </summary>
    public class LanguageTests
    {
        [Fact]
        public void TextIsLookedUpByKeyAndAKeyWithoutTextShowsTheKey()
        {
            LanguageResourceManager texts = LanguageResourceManager.GetInstance();

            Assert.Equal("Reset statistics", texts.GetString("ResetStatistics"));
            Assert.Equal("mbar", texts.GetString("MBAR", new CultureInfo("de-DE")));
            Assert.Equal("No text for this key", texts.GetString("No text for this key"));
            // The format keys are used as DateTime formats by the reports and the trend recording.
            Assert.Equal("2024-03-05 14:07:09", new DateTime(2024, 3, 5, 14, 7, 9).ToString(texts.GetString("DateTimeFormat02A")));
        }
    }
}
