namespace App {
    /// <summary>
    /// Shared report settings, set elsewhere. WordGrid starts 2 by 2, so its valid indices are 0
    /// and 1 only until FormatRecords recreates it.
    /// </summary>
    internal static class OutputConfig {
        public static string ReportPath;
        public static short InputLineCount;
        public static short WordsPerLine;
        public static short ResultLineCount;
        public static string ReportName;
        public const string OutputExtension = ".c6out";
        public static string[] InputLines;
        public static string[] ResultLines;
        public static short Level;
        public static string[,] WordGrid = new string[2, 2];
    }
}
