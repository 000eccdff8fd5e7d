using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace App
{
    /// <summary>
    /// Picks design records by fin pitch. A record is a ';'-separated line whose field 1 is the fin
    /// pitch written with '.' as decimal point.
    /// </summary>
    internal static class RecordFilter
    {
        /// <summary>
        /// Keeps, in order, the records whose fin pitch is one of finPitches and, when
        /// requestedPitch is not 0, equals it. Null slots are unused and skipped.
        /// </summary>
        public static List<string> FilterRecords(string[] records, double[] finPitches, double requestedPitch)
        {
            return records.Where(record => record != null).Where(record =>
            {
                double pitch = double.Parse(record.Split(';')[1], CultureInfo.InvariantCulture);
                return finPitches.Contains(pitch) && (requestedPitch == 0d || pitch == requestedPitch);
            }).ToList();
        }
    }
}
