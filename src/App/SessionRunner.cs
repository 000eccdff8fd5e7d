/*
 * All state passes through the static OutputConfig and ResultTables fields, which later steps read
 * and update by ref. Slot 31 of values chooses level 1 or 2, which fixes the line counts, the
 * report name and the result table window. Every lookup table is reloaded, and then the input
 * lines are built, written to a timestamped path and run. The result file is read back and either
 * copied or formatted into records, depending on the level.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
using Resources;

namespace App
{
    /// <summary>
    /// Runs one report session: picks the output level, loads tables, writes and runs the script,
    /// then reads back the result lines.
    /// </summary>
    internal static class SessionRunner
    {
        public static bool RunSession(ref string[] values, ref object[] records, ref object[] extraRecords)
        {
            bool result = false;

            string reportFile;
            short firstLine;
            string[] recordLines;

            // The report path is a fixed prefix plus the current time, formatted, and it is
            // recomputed on every call.
            OutputConfig.ReportPath = ResourceStrings.GetString6() + Support.Format(DateAndTime.Now, ResourceStrings.GetString7());
            ResultTables.FillTables();
            ResultTables.Language = 1;
            // The comparison is binary, because textCompare is false. A null slot 31 counts as the
            // default string. Only an exact match with the marker gives level 2.
            if (Operators.CompareString(values[31] ?? ResourceStrings.GetString8(), ResourceStrings.GetString848(), false) != 0)
            {
                OutputConfig.Level = 1;
            }
            else
            {
                OutputConfig.Level = 2;
            }

            // InputLineCount and WordsPerLine mirror the result table Offset and Limit, 27 and 13 at
            // level 1 and 42 and 19 at level 2. ResultLineCount later sizes the result lines array.
            if (OutputConfig.Level == 1)
            {
                OutputConfig.InputLineCount = 27;
                OutputConfig.WordsPerLine = 13;
                OutputConfig.ResultLineCount = 13;
                OutputConfig.ReportName = ResourceStrings.GetString11();
                ResultTables.Offset = 27;
                ResultTables.Limit = 13;
            }
            else
            {
                OutputConfig.ReportName = ResourceStrings.GetString12();
                OutputConfig.InputLineCount = 42;
                OutputConfig.WordsPerLine = 19;
                OutputConfig.ResultLineCount = 50;
                ResultTables.Offset = 42;
                ResultTables.Limit = 19;
            }

            // All eleven tables are reloaded on every session, before BuildRecord runs.
            LookupTables.LoadDetails();
            LookupTables.LoadRates();
            LookupTables.LoadCodeRows();
            LookupTables.LoadParts();
            LookupTables.LoadCores();
            LookupTables.LoadExtras();
            LookupTables.LoadMaterials();
            LookupTables.LoadBoards();
            LookupTables.LoadZones();
            LookupTables.LoadExtended();
            LookupTables.LoadSpecials();

            // A record that fails its checks ends the session with false.
            if (LookupTables.BuildRecord(ref values, ref OutputConfig.InputLines, ref OutputConfig.InputLineCount))
            {
                reportFile = OutputConfig.ReportPath + OutputConfig.ReportName;
                firstLine = 1;
                IniFile.WriteLinesToFile(ref reportFile, ref OutputConfig.InputLines, ref firstLine, ref OutputConfig.InputLineCount);
                // This is the same path as reportFile, so the file just written is the one that
                // gets run.
                string scriptFile = OutputConfig.ReportPath + OutputConfig.ReportName;
                ProcessRunner.RunScript(ref scriptFile);
                // Sized ResultLineCount + 1 so indexes 1 to ResultLineCount can be used.
                OutputConfig.ResultLines = new string[OutputConfig.ResultLineCount + 1];
                string resultFile = OutputConfig.ReportPath + ResourceStrings.GetString14();
                // If the result file cannot be read, result stays false.
                if (IniFile.ReadLinesFromFile(ref resultFile, ref OutputConfig.ResultLines, ref OutputConfig.ResultLineCount))
                {
                    if (OutputConfig.Level == 1)
                    {
                        // This cast succeeds only if the object[] is a string[] at run time,
                        // through array covariance. Otherwise it throws InvalidCastException.
                        recordLines = (string[])records;
                        if (LookupTables.CopyRecords(ref recordLines, ref OutputConfig.ResultLineCount, ref OutputConfig.ResultLines))
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        recordLines = (string[])records;
                        if (LookupTables.FormatRecords(ref recordLines, ref OutputConfig.ResultLineCount, ref OutputConfig.ResultLines))
                        {
                            // Only a successful level 2 session deletes the ini files under
                            // ReportPath. Level 1 leaves them in place.
                            IniFile.DeleteIniFiles(ref OutputConfig.ReportPath);
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }
    }
}
