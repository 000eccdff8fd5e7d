namespace App {
    /// <summary>
    /// Shared report settings, set elsewhere. LabelGrid is 2 by 2, so its valid indices are 0 and 1
    /// only.
    /// </summary>
    internal static class OutputConfig {
        public static string ReportPath;
        public static short StartCode;
        public static short EndCode;
        public static short StepCode;
        public static string ReportName;
        public const string OutputExtension = ".c6out";
        public static string[] PageNames;
        public static string[] PageTitles;
        public static short Level;
        public static string[,] LabelGrid = new string[2, 2];
    }
}
