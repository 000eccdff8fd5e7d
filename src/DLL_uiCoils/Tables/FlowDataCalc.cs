using System;
using System.Collections.Generic;
using System.Linq;
using App;

namespace DLL_uiCoils.Tables
{
    /// <summary>
    /// Works out coolant flow from heat power using the specific heat and density of water or a
    /// water-glycol mix, read from a table keyed by mean temperature and glycol share.
    /// </summary>
    public static class FlowDataCalc
    {
        #region  расчет Flow л/час по мощности Вт
        /// <summary>
        /// P is in watts, tin and tout are inlet and outlet temperatures, and glicolPercent is the
        /// glycol share. The result is in litres per hour. Only which temperature is higher is
        /// ignored, since the difference is taken as an absolute value.
        /// </summary>
        public static double CalcFlow(double P, double tin, double tout, double glicolPercent)
        {
            // The table row depends on the mean of tin and tout, so swapping inlet and outlet
            // gives the same row and the same flow.
            var tInOut = FindClosest(tin, tout, glicolPercent);
            // Returns 0 when no row matches. That happens when glicolPercent is not exactly 0, 10,
            // 20, 30, 40 or 50, or when the mean temperature falls outside the table by more than
            // 2 degrees. Callers cannot tell this from a real zero flow.
            if (tInOut == null) return 0;
            
            // Height holds specific heat in J/(kg·K) and Depth holds density in kg/m³, so P / (rho
            // * cp * dT) gives m³/s. Multiplying by 3600 gives per hour and by 1000 gives litres.
            // Example: P = 10000, tin = 70, tout = 50 with water gives a mean of 60, so cp =
            // 4184.96 and rho = 983.2. That is 3.6e10 / (4184.96 * 983.2 * 20), about 437.5 l/h.
            // When tin equals tout the double division by zero gives infinity, not an exception.
            return P * 3600*1000/(tInOut.Depth*tInOut.Height*System.Math.Abs(tin - tout));
        }
        #endregion
        /// <summary>
        /// Returns the table row for glycol share glicol at the rounded mean of a and b, or null if
        /// none matches.
        /// </summary>
        static CoilParams FindClosest(double a, double b, double glicol)
        {
            // Passes holds the glycol share in percent, with 0 meaning plain water. Rows holds the
            // mean temperature in 5-degree steps: 0 to 100 for the mixes, and 1 to 99 for water.
            // Each share is a contiguous block of 21 rows in ascending temperature. The list is
            // rebuilt on every call.
            List<CoilParams> data = new List<CoilParams>()
            {
                    new CoilParams { Rows = 0, Height=4061.81, Depth=1014.6, Passes=10},
                    new CoilParams { Rows = 5, Height=4060.92, Depth=1014.27, Passes=10},
                    new CoilParams { Rows = 10, Height=4061.56, Depth=1013.69, Passes=10},
                    new CoilParams { Rows = 15, Height=4063.43, Depth=1012.85, Passes=10},
                    new CoilParams { Rows = 20, Height=4066.22, Depth=1011.76, Passes=10},
                    new CoilParams { Rows = 25, Height=4069.62, Depth=1010.44, Passes=10},
                    new CoilParams { Rows = 30, Height=4073.33, Depth=1008.88, Passes=10},
                    new CoilParams { Rows = 35, Height=4077.05, Depth=1007.1, Passes=10},
                    new CoilParams { Rows = 40, Height=4080.45, Depth=1005.09, Passes=10},
                    new CoilParams { Rows = 45, Height=4083.24, Depth=1002.86, Passes=10},
                    new CoilParams { Rows = 50, Height=4085.11, Depth=1000.43, Passes=10},
                    new CoilParams { Rows = 55, Height=4085.76, Depth=997.79, Passes=10},
                    new CoilParams { Rows = 60, Height=4084.86, Depth=994.95, Passes=10},
                    new CoilParams { Rows = 65, Height=4082.13, Depth=991.92, Passes=10},
                    new CoilParams { Rows = 70, Height=4077.25, Depth=988.7, Passes=10},
                    new CoilParams { Rows = 75, Height=4069.91, Depth=985.3, Passes=10},
                    new CoilParams { Rows = 80, Height=4059.82, Depth=981.72, Passes=10},
                    new CoilParams { Rows = 85, Height=4046.65, Depth=977.97, Passes=10},
                    new CoilParams { Rows = 90, Height=4030.1, Depth=974.06, Passes=10},
                    new CoilParams { Rows = 95, Height=4009.88, Depth=969.99, Passes=10},
                    new CoilParams { Rows = 100, Height=3985.66, Depth=965.77, Passes=10},
                    new CoilParams { Rows = 0, Height=3892.9, Depth=1029.93, Passes=20},
                    new CoilParams { Rows = 5, Height=3901.38, Depth=1029.08, Passes=20},
                    new CoilParams { Rows = 10, Height=3910.37, Depth=1028, Passes=20},
                    new CoilParams { Rows = 15, Height=3919.71, Depth=1026.71, Passes=20},
                    new CoilParams { Rows = 20, Height=3929.25, Depth=1025.2, Passes=20},
                    new CoilParams { Rows = 25, Height=3938.82, Depth=1023.49, Passes=20},
                    new CoilParams { Rows = 30, Height=3948.28, Depth=1021.59, Passes=20},
                    new CoilParams { Rows = 35, Height=3957.46, Depth=1019.5, Passes=20},
                    new CoilParams { Rows = 40, Height=3966.22, Depth=1017.23, Passes=20},
                    new CoilParams { Rows = 45, Height=3974.4, Depth=1014.8, Passes=20},
                    new CoilParams { Rows = 50, Height=3981.85, Depth=1012.2, Passes=20},
                    new CoilParams { Rows = 55, Height=3988.4, Depth=1009.45, Passes=20},
                    new CoilParams { Rows = 60, Height=3993.9, Depth=1006.56, Passes=20},
                    new CoilParams { Rows = 65, Height=3998.2, Depth=1003.53, Passes=20},
                    new CoilParams { Rows = 70, Height=4001.14, Depth=1000.37, Passes=20},
                    new CoilParams { Rows = 75, Height=4002.57, Depth=997.09, Passes=20},
                    new CoilParams { Rows = 80, Height=4002.33, Depth=993.71, Passes=20},
                    new CoilParams { Rows = 85, Height=4000.27, Depth=990.22, Passes=20},
                    new CoilParams { Rows = 90, Height=3996.22, Depth=986.64, Passes=20},
                    new CoilParams { Rows = 95, Height=3990.05, Depth=982.97, Passes=20},
                    new CoilParams { Rows = 100, Height=3981.58, Depth=979.23, Passes=20},
                    new CoilParams { Rows = 0, Height=3675.79, Depth=1045.56, Passes=30},
                    new CoilParams { Rows = 5, Height=3691.12, Depth=1044.12, Passes=30},
                    new CoilParams { Rows = 10, Height=3706.53, Depth=1042.49, Passes=30},
                    new CoilParams { Rows = 15, Height=3721.96, Depth=1040.69, Passes=30},
                    new CoilParams { Rows = 20, Height=3737.36, Depth=1038.71, Passes=30},
                    new CoilParams { Rows = 25, Height=3752.68, Depth=1036.58, Passes=30},
                    new CoilParams { Rows = 30, Height=3767.87, Depth=1034.3, Passes=30},
                    new CoilParams { Rows = 35, Height=3782.86, Depth=1031.89, Passes=30},
                    new CoilParams { Rows = 40, Height=3797.62, Depth=1029.34, Passes=30},
                    new CoilParams { Rows = 45, Height=3812.09, Depth=1026.67, Passes=30},
                    new CoilParams { Rows = 50, Height=3826.21, Depth=1023.89, Passes=30},
                    new CoilParams { Rows = 55, Height=3839.93, Depth=1021.01, Passes=30},
                    new CoilParams { Rows = 60, Height=3853.2, Depth=1018.03, Passes=30},
                    new CoilParams { Rows = 65, Height=3865.98, Depth=1014.98, Passes=30},
                    new CoilParams { Rows = 70, Height=3878.2, Depth=1011.85, Passes=30},
                    new CoilParams { Rows = 75, Height=3889.81, Depth=1008.66, Passes=30},
                    new CoilParams { Rows = 80, Height=3900.77, Depth=1005.41, Passes=30},
                    new CoilParams { Rows = 85, Height=3911.01, Depth=1002.12, Passes=30},
                    new CoilParams { Rows = 90, Height=3920.49, Depth=998.79, Passes=30},
                    new CoilParams { Rows = 95, Height=3929.16, Depth=995.44, Passes=30},
                    new CoilParams { Rows = 100, Height=3936.95, Depth=992.07, Passes=30},
                    new CoilParams { Rows = 0, Height=3430.34, Depth=1061.26, Passes=40},
                    new CoilParams { Rows = 5, Height=3451.05, Depth=1059.31, Passes=40},
                    new CoilParams { Rows = 10, Height=3471.78, Depth=1057.2, Passes=40},
                    new CoilParams { Rows = 15, Height=3492.51, Depth=1054.95, Passes=40},
                    new CoilParams { Rows = 20, Height=3513.25, Depth=1052.57, Passes=40},
                    new CoilParams { Rows = 25, Height=3534.01, Depth=1050.07, Passes=40},
                    new CoilParams { Rows = 30, Height=3554.78, Depth=1047.45, Passes=40},
                    new CoilParams { Rows = 35, Height=3575.58, Depth=1044.73, Passes=40},
                    new CoilParams { Rows = 40, Height=3596.39, Depth=1041.91, Passes=40},
                    new CoilParams { Rows = 45, Height=3617.23, Depth=1039, Passes=40},
                    new CoilParams { Rows = 50, Height=3638.08, Depth=1036.02, Passes=40},
                    new CoilParams { Rows = 55, Height=3658.97, Depth=1032.97, Passes=40},
                    new CoilParams { Rows = 60, Height=3679.88, Depth=1029.86, Passes=40},
                    new CoilParams { Rows = 65, Height=3700.82, Depth=1026.7, Passes=40},
                    new CoilParams { Rows = 70, Height=3721.79, Depth=1023.49, Passes=40},
                    new CoilParams { Rows = 75, Height=3742.79, Depth=1020.26, Passes=40},
                    new CoilParams { Rows = 80, Height=3763.83, Depth=1017, Passes=40},
                    new CoilParams { Rows = 85, Height=3784.9, Depth=1013.72, Passes=40},
                    new CoilParams { Rows = 90, Height=3806.02, Depth=1010.45, Passes=40},
                    new CoilParams { Rows = 95, Height=3827.17, Depth=1007.17, Passes=40},
                    new CoilParams { Rows = 100, Height=3848.36, Depth=1003.91, Passes=40},
                    new CoilParams { Rows = 0, Height=3189.61, Depth=1076.8, Passes=50},
                    new CoilParams { Rows = 5, Height=3215.9, Depth=1074.57, Passes=50},
                    new CoilParams { Rows = 10, Height=3242.26, Depth=1072.17, Passes=50},
                    new CoilParams { Rows = 15, Height=3268.71, Depth=1069.65, Passes=50},
                    new CoilParams { Rows = 20, Height=3295.25, Depth=1067.06, Passes=50},
                    new CoilParams { Rows = 25, Height=3321.88, Depth=1064.32, Passes=50},
                    new CoilParams { Rows = 30, Height=3348.62, Depth=1061.48, Passes=50},
                    new CoilParams { Rows = 35, Height=3375.47, Depth=1058.48, Passes=50},
                    new CoilParams { Rows = 40, Height=3402.44, Depth=1055.43, Passes=50},
                    new CoilParams { Rows = 45, Height=3429.54, Depth=1052.32, Passes=50},
                    new CoilParams { Rows = 50, Height=3456.77, Depth=1049.11, Passes=50},
                    new CoilParams { Rows = 55, Height=3484.14, Depth=1045.83, Passes=50},
                    new CoilParams { Rows = 60, Height=3511.66, Depth=1042.55, Passes=50},
                    new CoilParams { Rows = 65, Height=3539.33, Depth=1039.12, Passes=50},
                    new CoilParams { Rows = 70, Height=3567.17, Depth=1035.64, Passes=50},
                    new CoilParams { Rows = 75, Height=3595.17, Depth=1032.14, Passes=50},
                    new CoilParams { Rows = 80, Height=3623.36, Depth=1028.66, Passes=50},
                    new CoilParams { Rows = 85, Height=3651.72, Depth=1025.07, Passes=50},
                    new CoilParams { Rows = 90, Height=3680.28, Depth=1021.56, Passes=50},
                    new CoilParams { Rows = 95, Height=3709.04, Depth=1017.93, Passes=50},
                    new CoilParams { Rows = 100, Height=3738, Depth=1014.37, Passes=50},
                    new CoilParams { Rows = 1, Height=4216.12, Depth=999.9, Passes=0},
                    new CoilParams { Rows = 5, Height=4205.04, Depth=999.94, Passes=0},
                    new CoilParams { Rows = 10, Height=4195.16, Depth=999.7, Passes=0},
                    new CoilParams { Rows = 15, Height=4188.47, Depth=999.1, Passes=0},
                    new CoilParams { Rows = 20, Height=4184.06, Depth=998.21, Passes=0},
                    new CoilParams { Rows = 25, Height=4181.32, Depth=997.05, Passes=0},
                    new CoilParams { Rows = 30, Height=4179.82, Depth=995.65, Passes=0},
                    new CoilParams { Rows = 35, Height=4179.26, Depth=994.03, Passes=0},
                    new CoilParams { Rows = 40, Height=4179.42, Depth=992.22, Passes=0},
                    new CoilParams { Rows = 45, Height=4180.15, Depth=990.21, Passes=0},
                    new CoilParams { Rows = 50, Height=4181.35, Depth=988.03, Passes=0},
                    new CoilParams { Rows = 55, Height=4182.96, Depth=985.69, Passes=0},
                    new CoilParams { Rows = 60, Height=4184.96, Depth=983.2, Passes=0},
                    new CoilParams { Rows = 65, Height=4187.32, Depth=980.55, Passes=0},
                    new CoilParams { Rows = 70, Height=4190.07, Depth=977.76, Passes=0},
                    new CoilParams { Rows = 75, Height=4193.21, Depth=974.84, Passes=0},
                    new CoilParams { Rows = 80, Height=4196.76, Depth=971.79, Passes=0},
                    new CoilParams { Rows = 85, Height=4200.75, Depth=968.61, Passes=0},
                    new CoilParams { Rows = 90, Height=4205.21, Depth=965.31, Passes=0},
                    new CoilParams { Rows = 95, Height=4210.17, Depth=961.89, Passes=0},
                    new CoilParams { Rows = 99, Height=4214.53, Depth=959.07, Passes=0}
            };

            // Passes is compared with == on a double, so the glycol share must be passed as an
            // exact multiple of 10 that appears in the table. The mean is rounded to an integer
            // with Math.Round's default to-even rule, so 42.5 becomes 42. Because rows are 5
            // degrees apart, a tolerance of 2 makes at most one row match any integer mean. For
            // example, a mean of 2 matches the 0 row but not the 5 row, since its distance to 5 is
            // 3. The tolerance also stretches each table 2 degrees past its ends, so a mean of -2
            // still uses the 0 row and 102 still uses the 100 row.
            var closest = data.FirstOrDefault(x => x.Passes == glicol && 
               Math.Abs(x.Rows - (int)Math.Round(Math.Round(Math.Abs(a - b) / 2 + Math.Min(a, b),0))) <= 2);
            return closest;
        }

    }
}
