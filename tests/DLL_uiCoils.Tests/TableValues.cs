using System;
using System.Globalization;
using App;
using Resources;

namespace DLL_uiCoils.Tests
{
    /// <summary>
    /// Values the tests take from the library's own tables and getters at run time.
    /// </summary>
    internal static class TableValues
    {
        /// <summary>A table figure as a number: the tables write decimals with another separator.</summary>
        public static double Number(string text)
        {
            return double.Parse(text.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
        }

        public static LookupTables.DetailRow Geometry()
        {
            LookupTables.LoadDetails();
            return LookupTables.DetailRows[1];
        }

        /// <summary>A manifold row; row 1 is the automatic one, the sized ones follow.</summary>
        public static LookupTables.ExtendedRow Manifold(int index)
        {
            LookupTables.LoadExtended();
            return LookupTables.ExtendedRows[index];
        }

        /// <summary>A fin material and thickness that the code table knows.</summary>
        public static string[] Fin()
        {
            LookupTables.LoadCodes();
            return LookupTables.CodeEntries[1].Factor.Split(new[] { ResourceStrings.GetString27() }, 2, StringSplitOptions.None);
        }

        /// <summary>An input record for C8DLL_Calculate, heating, in the given cartridge mode.</summary>
        public static string[] CalculationInput(string mode)
        {
            string[] input = new string[62];
            input[1] = "1";
            input[2] = Geometry().Description;
            input[5] = Fin()[0];
            input[6] = Fin()[1];
            input[28] = mode;
            input[40] = "1";
            return input;
        }
    }
}
