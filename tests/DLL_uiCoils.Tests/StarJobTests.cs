/*
 * Runs Cls_iCoils.StarJob on records built by TableValues and checks the slots of a 301-entry
 * result array. Successful runs must fill the result lines and prices, and the level V and level D
 * tests must leave no exchange files behind. Bad input still returns true, with the reason in
 * result[1] and no price in slot 207. OutputConfig.ResultLines is static state that StarJob runs
 * share, and one test clears it to stand for a first call.
 */
using System.Globalization;
using System.IO;
using App;
using Resources;
using Xunit;

namespace DLL_uiCoils.Tests
{
    /// <summary>The cartridge job: the external coil program's run and the quote.</summary>
    public class StarJobTests
    {
        /// <summary>
        /// Exchange files are looked for in the folder that holds the test assembly.
        /// </summary>
        private static readonly string Folder = Path.GetDirectoryName(typeof(StarJobTests).Assembly.Location);

        private static bool Run(string[] input, string[] result)
        {
            // The same input variable is passed by ref as both the first and the third argument,
            // so the two parameters alias one variable.
            return new Cls_iCoils().StarJob(ref input, ref result, ref input);
        }

        private static void AssertExchangeFilesGone()
        {
            Assert.Empty(Directory.GetFiles(Folder, "*" + OutputConfig.ReportName));
            Assert.Empty(Directory.GetFiles(Folder, "*" + OutputConfig.OutputExtension));
        }

        [Fact]
        public void StarJob_level_V_reads_back_the_coil_program_results_and_prices_the_coil()
        {
            // 301 entries make slots 1 to 300 usable, the same 1-based layout as the input.
            string[] result = new string[301];
            Assert.True(Run(TableValues.StarJobInput(ResourceStrings.GetString9(), 30), result));
            for (int slot = 1; slot <= 22; slot++)
            {
                Assert.False(string.IsNullOrEmpty(result[slot]));
            }
            // Results stop at slot 22: slot 23 stays null.
            Assert.Null(result[23]);
            // Slot 1 is read in the invariant culture, while slots 207 to 209 are read in the
            // current culture.
            Assert.True(double.Parse(result[1], CultureInfo.InvariantCulture) > 0);
            Assert.True(double.Parse(result[207]) > 0);
            Assert.Equal(result[207], result[209]);
            Assert.True(double.Parse(result[208]) > 0);

            // Type 4 with no multiplier text in slot 38, which a level-V record leaves empty.
            string[] input = TableValues.StarJobInput(ResourceStrings.GetString9(), 30);
            // Type 4 in slot 1 still gets a price although slot 38 is empty, because the record
            // only fills slots 1 to 30.
            input[1] = "4";
            result = new string[301];
            Assert.True(Run(input, result));
            Assert.True(double.Parse(result[208]) > 0);
            AssertExchangeFilesGone();
        }

        [Fact]
        public void StarJob_level_D_prices_the_coil_from_the_design_results_and_the_row_count()
        {
            string[] result = new string[301];
            result[0] = "4";
            // Level D uses a 42-slot record, and slot 51 of its result must stay empty.
            Assert.True(Run(TableValues.StarJobInput(ResourceStrings.GetString10(), 42), result));
            Assert.Null(result[51]);
            // Slots 19 and 20 are numbers written in the culture named by GetString4.
            Assert.True(double.Parse(result[20], new CultureInfo(ResourceStrings.GetString4())) > 0);
            Assert.True(double.Parse(result[19], new CultureInfo(ResourceStrings.GetString4())) > 0);
            AssertExchangeFilesGone();
        }

        [Fact]
        public void StarJob_writes_the_consult_text_for_a_copper_fin()
        {
            string[] input = TableValues.StarJobInput(ResourceStrings.GetString9(), 30);
            // The fin value is the same text that TableValues uses to pick the copper tube unit,
            // with thickness 0.11 written in the current culture.
            input[5] = ResourceStrings.GetString62();
            input[6] = 0.11.ToString(CultureInfo.CurrentCulture);
            string[] result = new string[301];
            Assert.True(Run(input, result));
            // For this fin, slot 208 carries the consult text instead of a price.
            Assert.Equal(ResourceStrings.GetString740(), result[208]);
        }

        [Fact]
        public void StarJob_returns_the_range_message_for_a_length_outside_the_geometry_group()
        {
            string[] input = TableValues.StarJobInput(ResourceStrings.GetString9(), 30);
            // This switches to geometry row 1, whose length group rejects 2500 but accepts 2200.
            input[2] = TableValues.Geometry().Description;
            input[7] = "2500";
            string[] result = new string[301];
            // StarJob still returns true: the range message goes to result[1] and slot 207 gets no
            // price.
            Assert.True(Run(input, result));
            Assert.Equal(ResourceStrings.GetString111(), result[1]);
            Assert.Null(result[207]);

            input[7] = "2200";
            result = new string[301];
            Run(input, result);
            Assert.NotEqual(ResourceStrings.GetString111(), result[1]);
        }

        [Fact]
        public void StarJob_returns_the_check_message_for_an_empty_field_and_an_unknown_fin()
        {
            string[] input = TableValues.StarJobInput(ResourceStrings.GetString9(), 30);
            input[10] = "";
            string[] result = new string[301];
            // As on a first call, before any run has left result lines behind.
            OutputConfig.ResultLines = null;
            Assert.True(Run(input, result));
            Assert.StartsWith(ResourceStrings.GetString98(), result[1]);
            Assert.EndsWith(ResourceStrings.GetString99(), result[1]);
            Assert.Null(result[207]);

            input = TableValues.StarJobInput(ResourceStrings.GetString9(), 30);
            // A fin that the code table lacks is answered with the GetString114 message in
            // result[1].
            input[5] = "NO SUCH FIN";
            result = new string[301];
            Assert.True(Run(input, result));
            Assert.Equal(ResourceStrings.GetString114(), result[1]);
            AssertExchangeFilesGone();
        }
    }
}
