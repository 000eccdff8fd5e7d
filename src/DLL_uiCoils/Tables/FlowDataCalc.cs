/*
 * Computes the coolant flow in litres per hour that carries a given heat load between a supply and
 * a return temperature, for plain water or a water-glycol mix. CalcFlow is the only public entry:
 * it asks FindClosest for a fluid-property row at the mean of the two temperatures, then divides
 * the load by that row's density, specific heat and temperature difference. FindClosest builds an
 * in-code table of water and glycol-mix properties on each call. It picks a row by exact glycol
 * share and a window of two degrees around the rounded mean temperature. Nothing is kept between
 * calls, and when no row matches, the flow comes back as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App;

namespace DLL_uiCoils.Tables
{
    /// <summary>
    /// Static class with no fields. The property table is a local list inside FindClosest, so calls
    /// share no state, and the same inputs always give the same result. Only CalcFlow is public;
    /// FindClosest has default private access and is reached only through it.
    /// </summary>
    public static class FlowDataCalc
    {
        #region  расчет Flow л/час по мощности Вт
        /// <summary>
        /// Turns heat load P into a volumetric flow using the row FindClosest returns. tin and tout
        /// may come in either order: the lookup mean and the Math.Abs in the divisor both ignore
        /// which is larger, so (70, 50) and (50, 70) both give about 437.5 l/h for water. Only the
        /// temperature difference is made absolute, so a negative P gives a negative flow. No
        /// argument is checked. With P = 0 and tin equal to tout the expression is 0 / 0, which
        /// yields NaN rather than infinity.
        /// </summary>
        public static double CalcFlow(double P, double tin, double tout, double glicolPercent)
        {
            // The row comes from the mean of tin and tout, not from either end, and the same row
            // supplies both density and specific heat. For example, P = 10000, tin = 70, tout = 50
            // and glicolPercent = 30 give a mean of 60. That selects cp = 3853.2 and rho =
            // 1018.03, so the flow is 3.6e10 / (3853.2 * 1018.03 * 20), about 458.9 l/h. This is
            // more than the 437.5 l/h for water because the mix has a lower specific heat.
            var properties = FindClosest(tin, tout, glicolPercent);
            // There is no row when the glycol share is not one of 0, 10, 20, 30, 40 or 50 (for
            // example 15 or 60), or when the mean is outside the covered range, such as -3 for a
            // mix or 102 for water. The method then returns 0 instead of throwing. A caller cannot
            // tell this case from a genuine zero load by the result alone, so any check for
            // missing data has to happen before the call.
            if (properties == null) return 0;
            
            // Specific heat is in J/(kg·K) and density in kg/m³, so P / (rho * cp * dT) gives
            // m³/s. Multiplying by 3600 gives per hour and by 1000 gives litres.
            // Example: P = 10000, tin = 70, tout = 50 with water gives a mean of 60, so cp =
            // 4184.96 and rho = 983.2. That is 3.6e10 / (4184.96 * 983.2 * 20), about 437.5 l/h.
            // When tin equals tout the double division by zero gives infinity, not an exception.
            return P * 3600*1000/(properties.Density*properties.SpecificHeat*System.Math.Abs(tin - tout));
        }
        #endregion
        /// <summary>
        /// Returns the table row for glycol share glicol at the rounded mean of tin and tout, or null
        /// if none matches.
        /// </summary>
        static CoilParams FindClosest(double tin, double tout, double glicol)
        {
            // A glycol share of 0 means plain water. The mean temperature goes in 5-degree steps:
            // 0 to 100 for the mixes, and 1 to 99 for water.
            // Each share is a contiguous block of 21 rows in ascending temperature. The list is
            // rebuilt on every call.
            List<CoilParams> data = new List<CoilParams>()
            {
                    new CoilParams { Temperature = 0, SpecificHeat=4061.81, Density=1014.6, GlycolPercent=10},
                    new CoilParams { Temperature = 5, SpecificHeat=4060.92, Density=1014.27, GlycolPercent=10},
                    new CoilParams { Temperature = 10, SpecificHeat=4061.56, Density=1013.69, GlycolPercent=10},
                    new CoilParams { Temperature = 15, SpecificHeat=4063.43, Density=1012.85, GlycolPercent=10},
                    new CoilParams { Temperature = 20, SpecificHeat=4066.22, Density=1011.76, GlycolPercent=10},
                    new CoilParams { Temperature = 25, SpecificHeat=4069.62, Density=1010.44, GlycolPercent=10},
                    new CoilParams { Temperature = 30, SpecificHeat=4073.33, Density=1008.88, GlycolPercent=10},
                    new CoilParams { Temperature = 35, SpecificHeat=4077.05, Density=1007.1, GlycolPercent=10},
                    new CoilParams { Temperature = 40, SpecificHeat=4080.45, Density=1005.09, GlycolPercent=10},
                    new CoilParams { Temperature = 45, SpecificHeat=4083.24, Density=1002.86, GlycolPercent=10},
                    new CoilParams { Temperature = 50, SpecificHeat=4085.11, Density=1000.43, GlycolPercent=10},
                    new CoilParams { Temperature = 55, SpecificHeat=4085.76, Density=997.79, GlycolPercent=10},
                    new CoilParams { Temperature = 60, SpecificHeat=4084.86, Density=994.95, GlycolPercent=10},
                    new CoilParams { Temperature = 65, SpecificHeat=4082.13, Density=991.92, GlycolPercent=10},
                    new CoilParams { Temperature = 70, SpecificHeat=4077.25, Density=988.7, GlycolPercent=10},
                    new CoilParams { Temperature = 75, SpecificHeat=4069.91, Density=985.3, GlycolPercent=10},
                    new CoilParams { Temperature = 80, SpecificHeat=4059.82, Density=981.72, GlycolPercent=10},
                    new CoilParams { Temperature = 85, SpecificHeat=4046.65, Density=977.97, GlycolPercent=10},
                    new CoilParams { Temperature = 90, SpecificHeat=4030.1, Density=974.06, GlycolPercent=10},
                    new CoilParams { Temperature = 95, SpecificHeat=4009.88, Density=969.99, GlycolPercent=10},
                    new CoilParams { Temperature = 100, SpecificHeat=3985.66, Density=965.77, GlycolPercent=10},
                    new CoilParams { Temperature = 0, SpecificHeat=3892.9, Density=1029.93, GlycolPercent=20},
                    new CoilParams { Temperature = 5, SpecificHeat=3901.38, Density=1029.08, GlycolPercent=20},
                    new CoilParams { Temperature = 10, SpecificHeat=3910.37, Density=1028, GlycolPercent=20},
                    new CoilParams { Temperature = 15, SpecificHeat=3919.71, Density=1026.71, GlycolPercent=20},
                    new CoilParams { Temperature = 20, SpecificHeat=3929.25, Density=1025.2, GlycolPercent=20},
                    new CoilParams { Temperature = 25, SpecificHeat=3938.82, Density=1023.49, GlycolPercent=20},
                    new CoilParams { Temperature = 30, SpecificHeat=3948.28, Density=1021.59, GlycolPercent=20},
                    new CoilParams { Temperature = 35, SpecificHeat=3957.46, Density=1019.5, GlycolPercent=20},
                    new CoilParams { Temperature = 40, SpecificHeat=3966.22, Density=1017.23, GlycolPercent=20},
                    new CoilParams { Temperature = 45, SpecificHeat=3974.4, Density=1014.8, GlycolPercent=20},
                    new CoilParams { Temperature = 50, SpecificHeat=3981.85, Density=1012.2, GlycolPercent=20},
                    new CoilParams { Temperature = 55, SpecificHeat=3988.4, Density=1009.45, GlycolPercent=20},
                    new CoilParams { Temperature = 60, SpecificHeat=3993.9, Density=1006.56, GlycolPercent=20},
                    new CoilParams { Temperature = 65, SpecificHeat=3998.2, Density=1003.53, GlycolPercent=20},
                    new CoilParams { Temperature = 70, SpecificHeat=4001.14, Density=1000.37, GlycolPercent=20},
                    new CoilParams { Temperature = 75, SpecificHeat=4002.57, Density=997.09, GlycolPercent=20},
                    new CoilParams { Temperature = 80, SpecificHeat=4002.33, Density=993.71, GlycolPercent=20},
                    new CoilParams { Temperature = 85, SpecificHeat=4000.27, Density=990.22, GlycolPercent=20},
                    new CoilParams { Temperature = 90, SpecificHeat=3996.22, Density=986.64, GlycolPercent=20},
                    new CoilParams { Temperature = 95, SpecificHeat=3990.05, Density=982.97, GlycolPercent=20},
                    new CoilParams { Temperature = 100, SpecificHeat=3981.58, Density=979.23, GlycolPercent=20},
                    new CoilParams { Temperature = 0, SpecificHeat=3675.79, Density=1045.56, GlycolPercent=30},
                    new CoilParams { Temperature = 5, SpecificHeat=3691.12, Density=1044.12, GlycolPercent=30},
                    new CoilParams { Temperature = 10, SpecificHeat=3706.53, Density=1042.49, GlycolPercent=30},
                    new CoilParams { Temperature = 15, SpecificHeat=3721.96, Density=1040.69, GlycolPercent=30},
                    new CoilParams { Temperature = 20, SpecificHeat=3737.36, Density=1038.71, GlycolPercent=30},
                    new CoilParams { Temperature = 25, SpecificHeat=3752.68, Density=1036.58, GlycolPercent=30},
                    new CoilParams { Temperature = 30, SpecificHeat=3767.87, Density=1034.3, GlycolPercent=30},
                    new CoilParams { Temperature = 35, SpecificHeat=3782.86, Density=1031.89, GlycolPercent=30},
                    new CoilParams { Temperature = 40, SpecificHeat=3797.62, Density=1029.34, GlycolPercent=30},
                    new CoilParams { Temperature = 45, SpecificHeat=3812.09, Density=1026.67, GlycolPercent=30},
                    new CoilParams { Temperature = 50, SpecificHeat=3826.21, Density=1023.89, GlycolPercent=30},
                    new CoilParams { Temperature = 55, SpecificHeat=3839.93, Density=1021.01, GlycolPercent=30},
                    new CoilParams { Temperature = 60, SpecificHeat=3853.2, Density=1018.03, GlycolPercent=30},
                    new CoilParams { Temperature = 65, SpecificHeat=3865.98, Density=1014.98, GlycolPercent=30},
                    new CoilParams { Temperature = 70, SpecificHeat=3878.2, Density=1011.85, GlycolPercent=30},
                    new CoilParams { Temperature = 75, SpecificHeat=3889.81, Density=1008.66, GlycolPercent=30},
                    new CoilParams { Temperature = 80, SpecificHeat=3900.77, Density=1005.41, GlycolPercent=30},
                    new CoilParams { Temperature = 85, SpecificHeat=3911.01, Density=1002.12, GlycolPercent=30},
                    new CoilParams { Temperature = 90, SpecificHeat=3920.49, Density=998.79, GlycolPercent=30},
                    new CoilParams { Temperature = 95, SpecificHeat=3929.16, Density=995.44, GlycolPercent=30},
                    new CoilParams { Temperature = 100, SpecificHeat=3936.95, Density=992.07, GlycolPercent=30},
                    new CoilParams { Temperature = 0, SpecificHeat=3430.34, Density=1061.26, GlycolPercent=40},
                    new CoilParams { Temperature = 5, SpecificHeat=3451.05, Density=1059.31, GlycolPercent=40},
                    new CoilParams { Temperature = 10, SpecificHeat=3471.78, Density=1057.2, GlycolPercent=40},
                    new CoilParams { Temperature = 15, SpecificHeat=3492.51, Density=1054.95, GlycolPercent=40},
                    new CoilParams { Temperature = 20, SpecificHeat=3513.25, Density=1052.57, GlycolPercent=40},
                    new CoilParams { Temperature = 25, SpecificHeat=3534.01, Density=1050.07, GlycolPercent=40},
                    new CoilParams { Temperature = 30, SpecificHeat=3554.78, Density=1047.45, GlycolPercent=40},
                    new CoilParams { Temperature = 35, SpecificHeat=3575.58, Density=1044.73, GlycolPercent=40},
                    new CoilParams { Temperature = 40, SpecificHeat=3596.39, Density=1041.91, GlycolPercent=40},
                    new CoilParams { Temperature = 45, SpecificHeat=3617.23, Density=1039, GlycolPercent=40},
                    new CoilParams { Temperature = 50, SpecificHeat=3638.08, Density=1036.02, GlycolPercent=40},
                    new CoilParams { Temperature = 55, SpecificHeat=3658.97, Density=1032.97, GlycolPercent=40},
                    new CoilParams { Temperature = 60, SpecificHeat=3679.88, Density=1029.86, GlycolPercent=40},
                    new CoilParams { Temperature = 65, SpecificHeat=3700.82, Density=1026.7, GlycolPercent=40},
                    new CoilParams { Temperature = 70, SpecificHeat=3721.79, Density=1023.49, GlycolPercent=40},
                    new CoilParams { Temperature = 75, SpecificHeat=3742.79, Density=1020.26, GlycolPercent=40},
                    new CoilParams { Temperature = 80, SpecificHeat=3763.83, Density=1017, GlycolPercent=40},
                    new CoilParams { Temperature = 85, SpecificHeat=3784.9, Density=1013.72, GlycolPercent=40},
                    new CoilParams { Temperature = 90, SpecificHeat=3806.02, Density=1010.45, GlycolPercent=40},
                    new CoilParams { Temperature = 95, SpecificHeat=3827.17, Density=1007.17, GlycolPercent=40},
                    new CoilParams { Temperature = 100, SpecificHeat=3848.36, Density=1003.91, GlycolPercent=40},
                    new CoilParams { Temperature = 0, SpecificHeat=3189.61, Density=1076.8, GlycolPercent=50},
                    new CoilParams { Temperature = 5, SpecificHeat=3215.9, Density=1074.57, GlycolPercent=50},
                    new CoilParams { Temperature = 10, SpecificHeat=3242.26, Density=1072.17, GlycolPercent=50},
                    new CoilParams { Temperature = 15, SpecificHeat=3268.71, Density=1069.65, GlycolPercent=50},
                    new CoilParams { Temperature = 20, SpecificHeat=3295.25, Density=1067.06, GlycolPercent=50},
                    new CoilParams { Temperature = 25, SpecificHeat=3321.88, Density=1064.32, GlycolPercent=50},
                    new CoilParams { Temperature = 30, SpecificHeat=3348.62, Density=1061.48, GlycolPercent=50},
                    new CoilParams { Temperature = 35, SpecificHeat=3375.47, Density=1058.48, GlycolPercent=50},
                    new CoilParams { Temperature = 40, SpecificHeat=3402.44, Density=1055.43, GlycolPercent=50},
                    new CoilParams { Temperature = 45, SpecificHeat=3429.54, Density=1052.32, GlycolPercent=50},
                    new CoilParams { Temperature = 50, SpecificHeat=3456.77, Density=1049.11, GlycolPercent=50},
                    new CoilParams { Temperature = 55, SpecificHeat=3484.14, Density=1045.83, GlycolPercent=50},
                    new CoilParams { Temperature = 60, SpecificHeat=3511.66, Density=1042.55, GlycolPercent=50},
                    new CoilParams { Temperature = 65, SpecificHeat=3539.33, Density=1039.12, GlycolPercent=50},
                    new CoilParams { Temperature = 70, SpecificHeat=3567.17, Density=1035.64, GlycolPercent=50},
                    new CoilParams { Temperature = 75, SpecificHeat=3595.17, Density=1032.14, GlycolPercent=50},
                    new CoilParams { Temperature = 80, SpecificHeat=3623.36, Density=1028.66, GlycolPercent=50},
                    new CoilParams { Temperature = 85, SpecificHeat=3651.72, Density=1025.07, GlycolPercent=50},
                    new CoilParams { Temperature = 90, SpecificHeat=3680.28, Density=1021.56, GlycolPercent=50},
                    new CoilParams { Temperature = 95, SpecificHeat=3709.04, Density=1017.93, GlycolPercent=50},
                    new CoilParams { Temperature = 100, SpecificHeat=3738, Density=1014.37, GlycolPercent=50},
                    new CoilParams { Temperature = 1, SpecificHeat=4216.12, Density=999.9, GlycolPercent=0},
                    new CoilParams { Temperature = 5, SpecificHeat=4205.04, Density=999.94, GlycolPercent=0},
                    new CoilParams { Temperature = 10, SpecificHeat=4195.16, Density=999.7, GlycolPercent=0},
                    new CoilParams { Temperature = 15, SpecificHeat=4188.47, Density=999.1, GlycolPercent=0},
                    new CoilParams { Temperature = 20, SpecificHeat=4184.06, Density=998.21, GlycolPercent=0},
                    new CoilParams { Temperature = 25, SpecificHeat=4181.32, Density=997.05, GlycolPercent=0},
                    new CoilParams { Temperature = 30, SpecificHeat=4179.82, Density=995.65, GlycolPercent=0},
                    new CoilParams { Temperature = 35, SpecificHeat=4179.26, Density=994.03, GlycolPercent=0},
                    new CoilParams { Temperature = 40, SpecificHeat=4179.42, Density=992.22, GlycolPercent=0},
                    new CoilParams { Temperature = 45, SpecificHeat=4180.15, Density=990.21, GlycolPercent=0},
                    new CoilParams { Temperature = 50, SpecificHeat=4181.35, Density=988.03, GlycolPercent=0},
                    new CoilParams { Temperature = 55, SpecificHeat=4182.96, Density=985.69, GlycolPercent=0},
                    new CoilParams { Temperature = 60, SpecificHeat=4184.96, Density=983.2, GlycolPercent=0},
                    new CoilParams { Temperature = 65, SpecificHeat=4187.32, Density=980.55, GlycolPercent=0},
                    new CoilParams { Temperature = 70, SpecificHeat=4190.07, Density=977.76, GlycolPercent=0},
                    new CoilParams { Temperature = 75, SpecificHeat=4193.21, Density=974.84, GlycolPercent=0},
                    new CoilParams { Temperature = 80, SpecificHeat=4196.76, Density=971.79, GlycolPercent=0},
                    new CoilParams { Temperature = 85, SpecificHeat=4200.75, Density=968.61, GlycolPercent=0},
                    new CoilParams { Temperature = 90, SpecificHeat=4205.21, Density=965.31, GlycolPercent=0},
                    new CoilParams { Temperature = 95, SpecificHeat=4210.17, Density=961.89, GlycolPercent=0},
                    new CoilParams { Temperature = 99, SpecificHeat=4214.53, Density=959.07, GlycolPercent=0}
            };

            // GlycolPercent is compared with == on a double, so the glycol share must be passed as
            // an exact multiple of 10 that appears in the table. The mean is rounded to an integer
            // with Math.Round's default to-even rule, so 42.5 becomes 42. Because rows are 5
            // degrees apart, a tolerance of 2 makes at most one row match any integer mean. For
            // example, a mean of 2 matches the 0 row but not the 5 row, since its distance to 5 is
            // 3. The tolerance also stretches each table 2 degrees past its ends, so a mean of -2
            // still uses the 0 row and 102 still uses the 100 row.
            var closest = data.FirstOrDefault(x => x.GlycolPercent == glicol && 
               Math.Abs(x.Temperature - (int)Math.Round(Math.Round(Math.Abs(tin - tout) / 2 + Math.Min(tin, tout),0))) <= 2);
            // FirstOrDefault returns the first row in list order that passes both tests, or null
            // if none does. For water, the end rows sit at 1 and 99 rather than 0 and 100, so two
            // rows can be within 2 degrees. A mean of 3 is 2 from both the 1 row and the 5 row,
            // and a mean of 97 is 2 from both the 95 row and the 99 row. In each case the row
            // listed earlier (1, and 95) is returned. Water finds a row for means from -1 to 101,
            // and the mixes for means from -2 to 102.
            return closest;
        }

    }
}
