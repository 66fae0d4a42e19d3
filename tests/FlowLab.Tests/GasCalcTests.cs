/*
 * Selects only N2 and O2 in the shared gas collection and makes N2 the balance gas. It then sets
 * O2 to 30 and checks that N2 takes the remainder and what the mixture's properties come to.
 */
using System.Linq;
using telvarel.FlowLab.Model;
using Xunit;

namespace FlowLab.Tests
{
    [Collection("Settings")]
    public class GasCalcTests
    {
        [Fact]
        public void MixtureWithBalanceGasIsCalculated()
        {
            CustomGasCalcColl mixture = CustomGasCalcColl.getInstance();
            CustomGasCalc n2 = mixture.Cast<CustomGasCalc>().Single(gas => gas.CustomGas.Id == "N2");
            CustomGasCalc o2 = mixture.Cast<CustomGasCalc>().Single(gas => gas.CustomGas.Id == "O2");
            // The collection comes from getInstance and is shared, so its selection is cleared
            // before the two gases are picked.
            mixture.deselectAll();
            n2.IsSelected = true;
            o2.IsSelected = true;
            mixture.setBalanceGas("N2");

            o2.Amount = 30;
            mixture.setAmount("O2");
            CustomGas mixed = mixture.calculateMixtureGas();

            // After setAmount("O2") the balance gas N2 holds 100 − 30 = 70. The expected density
            // is the weighted mean 0.7 × 1.164676 + 0.3 × 1.331411 ≈ 1.21470; the precision
            // argument compares rounded decimals.
            Assert.Equal(70m, n2.Amount);
            // 70 % N2 (1.164676 kg/m3, 17.47 µPa s, 0.046) and 30 % O2 (1.331411, 20.25, 0.0525).
            Assert.Equal(1.21470, mixed.Density, 4);
            Assert.Equal(18.2960, mixed.Viscosity, 3);
            Assert.Equal(0.048137, mixed.ViscosityCoefficient, 5);
        }
    }
}
