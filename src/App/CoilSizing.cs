/*
 * Turns coil input strings (lengths, tube spacings or counts, frame sizes) into numbers and
 * dimensions, using the detail row matched by fin configuration for its tube pitch (Limit), row
 * pitch (Weight) and header allowance (Ratio). Every numeric text is parsed the same way: one
 * resource string is swapped for another, then parsed with the invariant culture.
 * CalculateDimensions chooses a direction. The standard path builds the frame outward from a width
 * and a tube spacing or count. The direct path starts from given frame sizes and derives width,
 * tube count and margins. Both pick the smallest span step that covers the largest height need.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DLL_uiCoils.Tables;
using Resources;

namespace App
{
    /// <summary>
    /// Holds no state of its own. Each method looks up LookupTables.DetailRows again on every call,
    /// so the table's contents at call time decide every result.
    /// </summary>
    internal static class CoilSizing
    {
        /// <summary>
        /// Allowed span sizes in steps of 50. A required span above 710 makes First throw.
        /// </summary>
        private static readonly double[] spanSteps = new double[] 
        {
            110, 160, 210, 260, 310, 360, 410, 460, 510, 560, 610, 660, 710
        };

        /// <summary>
        /// Gives a length in two forms. A prefixed text is a count that is multiplied by the row
        /// pitch of the fin configuration's row. Any other text is taken as the length itself. An
        /// unknown configuration gives 0, but only on the prefixed path.
        /// </summary>
        public static double ParseLengthValue(string finsConfig, string length)
        {
            if (length.StartsWith(ResourceStrings.GetString33()))
            {
                // SingleOrDefault throws when two detail rows share a description.
                // tuboRow.Description is read right after, so the row type must be a struct.
                var tuboRow = LookupTables.DetailRows.SingleOrDefault(row => row.Description == finsConfig);
                // Prefixed values mean a count times the row pitch, e.g. a count of 4 at pitch 25
                // gives 100.
                return (tuboRow.Description == null)
                    ? 0.0
                    : double.Parse(length.Substring(length.IndexOf(ResourceStrings.GetString847()) + 1)) *
                      double.Parse(tuboRow.Weight.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                   System.Globalization.NumberStyles.AllowDecimalPoint,
                                   System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                // AllowDecimalPoint alone admits no sign, whitespace or thousands separator, so
                // text such as "-5" or " 5" throws FormatException.
                return double.Parse(length.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                    System.Globalization.NumberStyles.AllowDecimalPoint,
                                    System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns the largest whole number of tube pitches that fits in the given length after the
        /// two margins. An unknown fin configuration gives 0 rather than throwing.
        /// </summary>
        public static double ComputeSnappedLength(string finsConfig, string length)
        {
            var tuboRow = LookupTables.DetailRows.SingleOrDefault(row => row.Description == finsConfig);
            if (tuboRow.Description == null)
                return 0.0;

            // Limit is used as the tube pitch here and in both dimension methods, while Weight
            // serves as the row pitch.
            double tubePitch = double.Parse(tuboRow.Limit.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            double total = double.Parse(length.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            // A fixed 15 margin is kept on each side: 500 total at pitch 25 leaves 470, 18 tubes,
            // 450.
            double usable = total - 15.0 - 15.0;
            // Math.Floor drops any part tube. With a length under 30, usable is negative and the
            // count is negative too.
            int tubes = (int)Math.Floor(usable / tubePitch);
            return tubes * tubePitch;
        }

        /// <summary>
        /// Uses the same prefix and marker strings as ParseLengthValue. Here the prefixed form
        /// yields the count directly, and pitch is ignored.
        /// </summary>
        public static int ParseCount(string count, double pitch)
        {
            if (count.StartsWith(ResourceStrings.GetString33()))
            {
                // The prefixed form is an explicit tube count; otherwise the length is floored to
                // whole pitches.
                return int.Parse(count.Substring(count.IndexOf(ResourceStrings.GetString847()) + 1));
            }
            else
            {
                double length = double.Parse(count.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                           System.Globalization.NumberStyles.AllowDecimalPoint,
                                           System.Globalization.CultureInfo.InvariantCulture);
                // A zero pitch makes the division infinite or NaN, and the int cast does not give
                // a usable count.
                return (int)Math.Floor(length / pitch);
            }
        }

        /// <summary>
        /// Only DimensionsCalcMode.Direct takes the frame-first path, where the two strings are
        /// read as frame A and frame B. Every other mode reads them as width and tube spacing or
        /// count.
        /// </summary>
        public static CoilDimensions CalculateDimensions(DimensionsCalcMode casecalc, string widthOrFrameA, string spacingOrFrameB, int tuberows, string finsconfig, double diaconexaofit, string ConfCones)
        {
            if (casecalc == DimensionsCalcMode.Direct)
            {
                return CalculateDirectDimensions(widthOrFrameA, spacingOrFrameB, tuberows, finsconfig, diaconexaofit, ConfCones);
            }
            return CalculateStandardDimensions(widthOrFrameA, spacingOrFrameB, tuberows, finsconfig, diaconexaofit, ConfCones);
        }

        /// <summary>
        /// Returns null when no detail row matches FinsConfig, so callers must check before using
        /// the result. Otherwise it fills width, tube span, tube count, both frames, fixed 15
        /// margins and the span step.
        /// </summary>
        public static CoilDimensions CalculateStandardDimensions(string widthText, string SpacingTubos, int TubeRows, string FinsConfig,
                                       double DiaConexaoRet, string ConfCones)
        {
            var tuboRow = LookupTables.DetailRows.SingleOrDefault(row => row.Description == FinsConfig);
            if (tuboRow.Description == null)
                return null;

            double tubePitch = double.Parse(tuboRow.Limit.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            double rowPitch = double.Parse(tuboRow.Weight.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            // ParseCount receives the tube pitch, so a plain spacing of 480 at pitch 25 gives 19
            // tubes and a tube span of 475.
            int tubes = ParseCount(SpacingTubos, tubePitch);
            double width = double.Parse(widthText.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            double tubeSpan = tubes * tubePitch;
            // The cone setting fixes the connection at 120 whatever the diameter; a zero diameter
            // means no connection.
            double connection = DiaConexaoRet != 0.0
                ? (ConfCones == ResourceStrings.GetString42() ? 120.0 : DiaConexaoRet)
                : 0.0;
            double rowsHeight = (TubeRows - 1) * rowPitch + connection + 38.0;
            double frameHeight = TubeRows * rowPitch + 60.0;
            double connectionHeight = 2.0 * connection + 50.0;
            // The span must cover the largest of the three height needs and at least 130. For
            // example, 2 rows at pitch 25 with no connection gives 63, 110 and 50, so 130 is used,
            // which rounds up to step 160.
            double minSpan = Math.Ceiling(Enumerable.Max(new double[] { rowsHeight, frameHeight, connectionHeight, 130.0 }));

            // The steps are ascending, so First returns the smallest step at or above minSpan.
            var spanEnd = spanSteps.First(n => n >= minSpan);

            CoilDimensions FinalDimensions = new CoilDimensions();
            FinalDimensions.Width = width;
            FinalDimensions.TubeSpan = tubeSpan;
            FinalDimensions.Tubes = tubes;
            double frameA;
            // Frame A adds the connection, twice the row's ratio allowance and a further 40 to the
            // width.
            frameA = width + connection + 2.0 * double.Parse(tuboRow.Ratio.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                                       System.Globalization.CultureInfo.InvariantCulture) + 40.0;
            // For example, width 1000, no connection and a ratio of 30 give 1000 + 0 + 60 + 40 =
            // 1100.
            FinalDimensions.FTA = frameA;
            // Frame B wraps the tube span in the two 15 margins. For example, 18 tubes at pitch 25
            // give 450 + 30 = 480.
            double frameB = tubeSpan + 15.0 + 15.0;
            FinalDimensions.FTB = frameB;
            FinalDimensions.LeftMargin = 15.0;
            FinalDimensions.RightMargin = 15.0;
            // Pitch holds the chosen span step, not the tube or row pitch parsed above.
            FinalDimensions.Pitch = spanEnd;
            return FinalDimensions;
        }

        /// <summary>
        /// Inverse of the standard path. Frame A and frame B are given, the tube count is fitted
        /// inside frame B, and the width is what frame A leaves after the allowances. Like the
        /// standard path, it returns null for an unknown fin configuration.
        /// </summary>
        public static CoilDimensions CalculateDirectDimensions(string frameAText, string frameBText, int TubeRows, string FinsConfig,
                                       double diaconex, string conexretorno)
        {
            var tuboRow = LookupTables.DetailRows.SingleOrDefault(row => row.Description == FinsConfig);
            if (tuboRow.Description == null)
                return null;

            double tubePitch = double.Parse(tuboRow.Limit.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            double rowPitch = double.Parse(tuboRow.Weight.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);
            double frameA = double.Parse(frameAText.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                     System.Globalization.NumberStyles.AllowDecimalPoint,
                                     System.Globalization.CultureInfo.InvariantCulture);
            double frameB = double.Parse(frameBText.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                       System.Globalization.NumberStyles.AllowDecimalPoint,
                                       System.Globalization.CultureInfo.InvariantCulture);

            // Here frame B is given, and the tube count is fitted inside it. Any leftover space is
            // split equally between the two margins.
            double usable = frameB - 15.0 - 15.0;
            int tubes = (int)Math.Floor(usable / tubePitch);
            double tubeSpan = tubes * tubePitch;
            // For example, frame B 510 at pitch 25 leaves 480 usable, which fits 19 tubes spanning
            // 475, so each margin is 17.5. The margins are at least 15 whenever the pitch is
            // positive.
            double margin = (frameB - tubeSpan) / 2.0;
            double headerAllowance = double.Parse(tuboRow.Ratio.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()),
                                        System.Globalization.NumberStyles.AllowDecimalPoint,
                                        System.Globalization.CultureInfo.InvariantCulture);
            double connection = diaconex != 0.0
                ? (conexretorno == ResourceStrings.GetString42() ? 120.0 : diaconex)
                : 0.0;
            // The return side allows 20 for cones or 40 otherwise, on top of the header and the
            // connection.
            double returnAllowance = headerAllowance + connection + (conexretorno == ResourceStrings.GetString42() ? 20.0 : (35.0 + 5.0));
            double rowsHeight = (TubeRows - 1) * rowPitch + connection + 38.0;
            double frameHeight = TubeRows * rowPitch + 60.0;
            double connectionHeight = 2.0 * connection + 50.0;
            // Uses the same three height needs and floor of 130 as the standard path, so both
            // paths pick the same step for equal rows, row pitch and connection.
            double minSpan = Math.Ceiling(Enumerable.Max(new double[] { rowsHeight, frameHeight, connectionHeight, 130.0 }));

            CoilDimensions FinalDimensions = new CoilDimensions();
            // Width is frame A minus twice the header allowance, the connection and 20 or 40.
            // Without the cone setting this undoes the standard frame A: 1100 with ratio 30 and no
            // connection gives back 1000.
            FinalDimensions.Width = frameA - headerAllowance - returnAllowance;
            FinalDimensions.TubeSpan = tubeSpan;
            FinalDimensions.Tubes = tubes;
            FinalDimensions.FTA = frameA;
            FinalDimensions.FTB = frameB;
            // Both margins get the same value, unlike the fixed 15 each side on the standard path.
            FinalDimensions.LeftMargin = margin;
            FinalDimensions.RightMargin = margin;
            // Zero rows give a pitch of 0 instead of a span step.
            FinalDimensions.Pitch = (TubeRows != 0)
                ? spanSteps.First(n => n >= minSpan)
                : 0.0;
            return FinalDimensions;
        }
    }

    /// <summary>
    /// Plain holder of four public, mutable fluid values: an integer temperature and glycol
    /// percentage plus specific heat and density. The constructor sets nothing, so every field
    /// starts at zero until assigned.
    /// </summary>
    internal class CoilParams
    {
        public int Temperature;
        public double SpecificHeat;
        public double Density;
        public int GlycolPercent;

        public CoilParams()
        {
        }
    }
}
