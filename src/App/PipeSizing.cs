/*
 * Picks pipe diameters from flow figures. The two range lookups divide a rate by a line speed,
 * find the band of a per-fluid threshold table that holds the ratio, and return diameters at that
 * band's index from the fixed diameter arrays. ComputeRequiredDiameter instead loads rows from
 * LookupTables, estimates a pressure drop for each row's bore, and returns the outer diameter of
 * the row leaving the smallest positive margin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using Resources;

namespace App
{
    internal static class PipeSizing
    {
        /// <summary>
        /// Each diameter array has seven entries, one per band of the eight-bound threshold tables,
        /// so every index GetIndex can return is in range here.
        /// </summary>
        private static double[] outerDiameters = { 19.05, 22.22, 28.57, 34.92, 41.27, 53.97, 53.97 };
        private static double[] innerDiameters = { 15.87, 19.05, 22.22, 28.57, 34.92, 41.27, 41.27 };
        private static double[] spoolDiameters = { 15.87, 22.22, 28.57, 34.92, 41.27, 53.97, 53.97 };
        /// <summary>
        /// Each table's bounds ascend and end in Double.MaxValue, so any finite non-negative ratio
        /// finds a band.
        /// </summary>
        private static Dictionary<string, double[]> primaryRanges = new Dictionary<string, double[]>()
            {
                { ResourceStrings.GetString373(), new double[] { 0, 6, 11, 24, 44, 73, 157, Double.MaxValue } },
                { ResourceStrings.GetString414(), new double[] { 0, 6, 11, 24, 44, 73, 157, Double.MaxValue } },
                { ResourceStrings.GetString849(), new double[] { 0, 4, 7, 15, 28, 43, 93, Double.MaxValue } },
                { ResourceStrings.GetString383(), new double[] { 0, 5, 12, 25, 50, 77, 165, Double.MaxValue } },
                { ResourceStrings.GetString395(), new double[] { 0, 5, 12, 25, 50, 77, 165, Double.MaxValue } },
                { ResourceStrings.GetString850(), new double[] { 0, 5, 12, 25, 50, 77, 165, Double.MaxValue } },
                { ResourceStrings.GetString364(), new double[] { 0, 5, 12, 25, 50, 77, 165, Double.MaxValue } },
            };
        private static Dictionary<string, double[]> secondaryRanges = new Dictionary<string, double[]>()
            {
                { ResourceStrings.GetString373(), new double[] { 0, 5, 9, 20, 33, 53, 110, Double.MaxValue} },
                { ResourceStrings.GetString414(), new double[] { 0, 5, 9, 20, 33, 53, 110, Double.MaxValue} },
                { ResourceStrings.GetString849(), new double[] { 0, 4, 6, 11, 21, 35, 70, Double.MaxValue} },
                { ResourceStrings.GetString383(), new double[] { 0, 4, 6, 11, 21, 35, 70, Double.MaxValue} },
                { ResourceStrings.GetString395(), new double[] { 0, 5, 9, 20, 36, 57, 115, Double.MaxValue } },
                { ResourceStrings.GetString850(), new double[] { 0, 5, 9, 20, 36, 57, 115, Double.MaxValue } },
                { ResourceStrings.GetString364(), new double[] { 0, 5, 12, 25, 50, 77, 165, Double.MaxValue} },
            };

        /// <summary>
        /// Scans adjacent bound pairs from the lowest. A negative value, or NaN, matches no pair
        /// and yields -1.
        /// </summary>
        private static int GetIndex(double value, double[] ranges)
        {
            // Bounds are inclusive on both sides, so a value exactly on a boundary takes the lower
            // index. For example, 11 in the first primary table returns 1, not 2.
            for (int i = 0; i < ranges.Length - 1; i++)
            {
                if (ranges[i] <= value && value <= ranges[i + 1])
                {
                    return i;
                }
            }
            return -1; // In case no range matches
        }

        public static double[] GetPrimaryRange(double rate, double lineSpeed, string fluid)
        {
            double[] temp = null;
            if (primaryRanges.ContainsKey(fluid))
            {
                // For example, a rate of 30 at speed 2 gives 15. In the bounds {0, 6, 11, 24, ...}
                // that falls between 11 and 24, index 2, so the result is outer 28.57 and inner
                // 22.22.
                var index = GetIndex(rate / lineSpeed, primaryRanges[fluid]);
                if (index != -1)
                {
                    temp = new double [] { outerDiameters[index], innerDiameters[index] };
                }
            }
            return temp;
        }
        public static double[] GetSecondaryRange(double rate, double lineSpeed, string fluid)
        {
            double[] temp = null;
            // Unlike GetPrimaryRange, the fluid name is upper-cased before both the key check and
            // the lookup.
            if (secondaryRanges.ContainsKey(fluid.ToUpper()))
            {
                var index = GetIndex(rate / lineSpeed, secondaryRanges[fluid.ToUpper()]);
                if (index != -1)
                {
                    // The first element is always 0, and the second is the spool diameter for the
                    // band.
                    temp = new double[] { 0, spoolDiameters[index] };
                }
            }
            return temp;
        }

        public static double ComputeRequiredDiameter(double flow, double roughness, double pipeLength, double availableDrop, string pipeType)
        {
            LookupTables.LoadExtended();
            // Only rows with a non-null Factor whose Surcharge equals pipeType are considered.
            LookupTables.ExtendedRow[] rows = LookupTables.ExtendedRows.Where(m => m.Factor != null && m.Surcharge == pipeType).ToArray();
            var candidates = rows.Select(m => 
            { 
                // Rate and Limit are strings. A ResourceStrings substitution is applied before
                // invariant-culture parsing, and text that still fails to parse throws
                // FormatException.
                double outerDiameter = double.Parse(m.Rate.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture); 
                double wallThickness = double.Parse(m.Limit.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture); 
                // Strips both walls and divides by 1000. For example, outer 28.57 with wall 1.0
                // gives 0.02657.
                double innerDiameter = (outerDiameter - 2 * wallThickness) / 1000;
                // The margin is availableDrop minus twice the computed drop, with the length also
                // divided by 1000. The row's original Rate text is kept as the diameter.
                return new DiameterHeight<string, double>(m.Rate, availableDrop - 2 * GetPressureDrop(flow, roughness, innerDiameter, pipeLength / 1000));
                })
                .Where(m => m.Height() > 0)
                .ToList();
            // This returns 0 when no row matched or none left a positive margin.
            if (candidates.Count == 0)
            {
                return 0;
            }
            double minValue = candidates.Select(m => m.Height()).Min();
            // If several rows tie on the minimum margin, the first in row order wins.
            var result = candidates.Where(m => m.Height() == minValue).First().Diameter().Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
            return double.Parse(result, CultureInfo.InvariantCulture);
        }
        private static double GetPressureDrop(double flow, double roughness, double innerDiameter, double pipeLength)
        {
            // Has the form of the Hazen–Williams head-loss formula, with roughness taking the
            // place of the C coefficient.
            double frictionHead = 10.674 * pipeLength * Math.Pow(flow / roughness, 1.852) / Math.Pow(innerDiameter, 4.87);
            double velocityHead = Math.Pow(flow / innerDiameter, 2) / (2 * 9.81) * 1.260;
            // Sums both heads, then scales the total by 9.8064 and by a factor of 1.1.
            double pressureDrop = (frictionHead + velocityHead) * 9.8064 * 1.1;

            return pressureDrop;
        }

    }
}
