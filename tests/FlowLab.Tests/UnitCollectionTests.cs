using telvarel.FlowLab.Model;
using Xunit;

namespace FlowLab.Tests
{
    [Collection("Settings")]
    public class UnitCollectionTests
    {
        [Fact]
        public void ValuesAreConvertedAndAnUnknownUnitIsReported()
        {
            UnitCollection units = UnitCollection.getInstance();

            Assert.Equal(1500.0, units.ConvertUnit(Unit.BAR, Unit.MBAR, 1.5f), 3);
            // A hectopascal is a millibar, and an inch of water is 2.54 cm of water.
            Assert.Equal(750.06, units.ConvertUnit(Unit.HPA, Unit.MMHG, 1000f), 2);
            Assert.Equal(1.0, units.ConvertUnit(Unit.CMH2O, Unit.INH2O, 2.54f), 3);
            Assert.Equal(98.6, units.ConvertUnit(Unit.DEGREE_CELSIUS, Unit.DEGREE_FARENHEIT, 37f), 3);
            // Without an ambient pressure reading, a share is taken at sea-level pressure.
            Assert.Equal(50.66, units.ConvertUnit(Unit.PERCENT, Unit.MBAR, 5f), 2);
            Assert.Equal(Unit.MBAR, units.GetUnitId("mbar"));

            using (DialogWatcher dialogs = new DialogWatcher())
            {
                Assert.Equal(Unit.UNITLESS, units.GetUnitId("furlong"));

                Assert.Contains("furlong", Assert.Single(dialogs.Shown));
            }
        }
    }
}
