using DLL_uiCoils.Tables;
using Xunit;

namespace DLL_uiCoils.Tests
{
    public class FlowDataCalcTests
    {
        [Fact]
        public void CalcFlow_gives_litres_per_hour_for_water_and_for_a_glycol_mix()
        {
            // Water at a mean of 60 °C: cp 4184.96 J/(kg·K), rho 983.2 kg/m³.
            Assert.Equal(10000d * 3600 * 1000 / (983.2 * 4184.96 * 20), FlowDataCalc.CalcFlow(10000, 70, 50, 0), 6);
            // 20 % glycol at a mean of 40 °C: cp 3966.22, rho 1017.23; inlet and outlet swapped.
            Assert.Equal(5000d * 3600 * 1000 / (1017.23 * 3966.22 * 10), FlowDataCalc.CalcFlow(5000, 35, 45, 20), 6);
            // 50 % glycol at a mean of 20 °C: cp 3295.25, and denser than the 1052.57 of 40 %.
            double density = 10000d * 3600 * 1000 / (FlowDataCalc.CalcFlow(10000, 30, 10, 50) * 3295.25 * 20);
            Assert.InRange(density, 1060, 1075);
        }

        [Fact]
        public void CalcFlow_gives_zero_for_a_glycol_share_missing_from_its_table()
        {
            Assert.Equal(0d, FlowDataCalc.CalcFlow(10000, 70, 50, 25));
        }
    }
}
