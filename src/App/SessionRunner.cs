using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
using Resources;

namespace App
{
    /// <summary>
    /// Runs one report session: picks the output level, loads tables, writes and runs the script,
    /// then reads back titles.
    /// </summary>
    internal static class SessionRunner
    {
        public static bool RunSession(ref string[] values, ref object[] records, ref object[] extraRecords)
        {
            bool result = false;

            string reportFile;
            short firstLine;
            string[] recordLines;

            // The report folder name carries a timestamp, so each session writes to its own
            // folder.
            OutputConfig.ReportPath = ResourceStrings.GetString6() + Support.Format(DateAndTime.Now, ResourceStrings.GetString7());
            ResultTables.FillTables();
            ResultTables.Counter = 1;
            // Level 2 applies only when values[31] equals the marker string; a null value is
            // compared as the default string and gives level 1.
            if (Operators.CompareString(values[31] ?? ResourceStrings.GetString8(), ResourceStrings.GetString848(), false) != 0)
            {
                OutputConfig.Level = 1;
            }
            else
            {
                OutputConfig.Level = 2;
            }

            // StartCode and EndCode mirror the result table Offset and Limit, 27 and 13 at level 1
            // and 42 and 19 at level 2. StepCode later sizes the titles array.
            if (OutputConfig.Level == 1)
            {
                OutputConfig.StartCode = 27;
                OutputConfig.EndCode = 13;
                OutputConfig.StepCode = 13;
                OutputConfig.ReportName = ResourceStrings.GetString11();
                ResultTables.Offset = 27;
                ResultTables.Limit = 13;
            }
            else
            {
                OutputConfig.ReportName = ResourceStrings.GetString12();
                OutputConfig.StartCode = 42;
                OutputConfig.EndCode = 19;
                OutputConfig.StepCode = 50;
                ResultTables.Offset = 42;
                ResultTables.Limit = 19;
            }

            // All lookup tables must be loaded before BuildRecord reads them.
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
            if (LookupTables.BuildRecord(ref values, ref OutputConfig.PageNames, ref OutputConfig.StartCode))
            {
                reportFile = OutputConfig.ReportPath + OutputConfig.ReportName;
                firstLine = 1;
                IniFile.WriteLinesToFile(ref reportFile, ref OutputConfig.PageNames, ref firstLine, ref OutputConfig.StartCode);
                string scriptFile = OutputConfig.ReportPath + OutputConfig.ReportName;
                ProcessRunner.RunScript(ref scriptFile);
                // Sized StepCode + 1 so indexes 1 to StepCode can be used.
                OutputConfig.PageTitles = new string[OutputConfig.StepCode + 1];
                string titlesFile = OutputConfig.ReportPath + ResourceStrings.GetString14();
                // If the titles file cannot be read, result stays false.
                if (IniFile.ReadLinesFromFile(ref titlesFile, ref OutputConfig.PageTitles, ref OutputConfig.StepCode))
                {
                    if (OutputConfig.Level == 1)
                    {
                        recordLines = (string[])records;
                        if (LookupTables.CopyRecords(ref recordLines, ref OutputConfig.StepCode, ref OutputConfig.PageTitles))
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
                        if (LookupTables.FormatRecords(ref recordLines, ref OutputConfig.StepCode, ref OutputConfig.PageTitles))
                        {
                            // Only the level 2 path deletes the INI files after formatting
                            // succeeds.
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
