using System;
using System.Globalization;
using System.Linq;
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

        /// <summary>
        /// A StarJob record with its first lines filled whose quote finds all its rows: a geometry whose
        /// frame and item rows exist for the copper tube unit that slot 37 selects,
        /// the item's tube thickness in slot 4, a non-copper fin with a summary row in slot 5 and a
        /// sized manifold in slots 13 and 14.
        /// </summary>
        public static string[] StarJobInput(string mode, int length)
        {
            LookupTables.LoadDetails();
            LookupTables.LoadItems();
            LookupTables.LoadUnits();
            LookupTables.LoadFrames();
            string unit = LookupTables.UnitRows.First(row => row.Description == ResourceStrings.GetString62()).Code;
            var found = (from detail in LookupTables.DetailRows
                         where detail.Margin != null
                         from frame in LookupTables.FrameRows
                         where frame.Code != null && frame.Kind == detail.Extra
                         from item in LookupTables.ItemRows
                         where item.Description == detail.Margin && item.Kind == unit && item.Unit == frame.Code
                         select new { detail, item }).First();
            string[] input = new string[62];
            for (int slot = 1; slot <= length; slot++)
            {
                input[slot] = "1";
            }
            input[2] = found.detail.Description;
            input[4] = found.item.Factor;
            input[5] = ResourceStrings.GetString112();
            input[6] = "0.11";
            input[7] = "1000";
            input[8] = "500";
            input[9] = "2.1";
            input[10] = "4";
            input[11] = "2";
            input[12] = "0";
            input[13] = Manifold(2).Description;
            input[14] = Manifold(3).Description;
            input[16] = "20";
            input[19] = "30";
            input[20] = "3600";
            input[28] = mode;
            input[37] = ResourceStrings.GetString45();
            return input;
        }
    }
}
