using System;
using Resources;
using Xunit;

namespace DLL_uiCoils.Tests
{
    /// <summary>The coil calculation, the internal volume and the dimension calculations.</summary>
    public class CalculationTests
    {
        [Fact]
        public void Calculate_mode_V_ends_at_the_expiry_check_with_false()
        {
            string[] input = TableValues.CalculationInput(ResourceStrings.GetString9());
            string[] result = new string[40];
            string error = null;
            // Calculate returns false for mode V, and the test checks only that the message
            // appears somewhere in error, not its whole text.
            Assert.False(Installation.Started().C8DLL_Calculate(ref input, ref result, ref error));
            Assert.Contains(ResourceStrings.GetString20(), error);
        }

        [Fact]
        public void Calculate_mode_D_ends_at_the_expiry_check_with_false()
        {
            string[] input = TableValues.CalculationInput(ResourceStrings.GetString10());
            string[] result = new string[40];
            string error = null;
            // Mode D is expected to stop at the same point, with the same message.
            Assert.False(Installation.Started().C8DLL_Calculate(ref input, ref result, ref error));
            Assert.Contains(ResourceStrings.GetString20(), error);
        }

        [Fact]
        public void Calculate_refuses_a_fin_missing_from_the_code_table_and_an_unknown_mode()
        {
            Cls_iCoils coils = Installation.Started();
            string[] input = TableValues.CalculationInput(ResourceStrings.GetString9());
            // A fin name that the code table lacks makes Calculate fail with exactly that message.
            input[5] = "NO SUCH FIN";
            string[] result = new string[40];
            string error = null;
            Assert.False(coils.C8DLL_Calculate(ref input, ref result, ref error));
            Assert.Equal(ResourceStrings.GetString56(), error);

            // Joining the two mode strings gives a mode that is neither; Calculate returns false
            // and leaves error null, so an unknown mode reports no message.
            input = TableValues.CalculationInput(ResourceStrings.GetString9() + ResourceStrings.GetString10());
            error = null;
            Assert.False(coils.C8DLL_Calculate(ref input, ref result, ref error));
            Assert.Null(error);
        }

        [Fact]
        public void Internal_volume_from_the_input_record_in_mode_V_and_from_the_design_record_otherwise()
        {
            var row = TableValues.Geometry();
            // Bore radius from the row is half of Unit less twice Factor; for example, Unit 10 and
            // Factor 0.5 give 4.5.
            double radius = (TableValues.Number(row.Unit) - 2 * TableValues.Number(row.Factor)) / 2;
            // Counts the whole pitches of Limit that fit into the 500 of slot 8; for example, a
            // Limit of 25 gives 20.
            double sections = Math.Floor(500 / TableValues.Number(row.Limit));
            double length = 1000 * TableValues.Number(row.Formula);
            string[] input = new string[62];
            input[2] = row.Description;
            input[7] = "1000";
            input[8] = "500";
            input[10] = "4";
            input[12] = "1";
            string[] design = new string[20];
            design[0] = "3";
            design[8] = "2";
            double volume = 0;
            Cls_iCoils coils = Installation.Started();

            Assert.Equal(0, coils.C8DLL_CalculoVolumenInterno(ref input, ref design, ref volume, ResourceStrings.GetString9()));
            // Mode V counts from the input record: with the 4 of slot 10 and the 1 of slot 12, 20
            // sections give 20 × 4 − 1 = 79 lengths of bore area.
            Assert.Equal((sections * 4 - 1) * length * radius * radius * Math.PI / 1e6, volume, 9);
            coils.C8DLL_CalculoVolumenInterno(ref input, ref design, ref volume, ResourceStrings.GetString10());
            // Other modes take the design record instead, with 3 in slot 0 and 2 in slot 8, so 20
            // sections give 58.
            Assert.Equal((sections * 3 - 2) * length * radius * radius * Math.PI / 1e6, volume, 9);
        }

        [Fact]
        public void Internal_volume_of_an_unknown_geometry_is_the_fallback()
        {
            string[] input = new string[62];
            input[2] = "no such geometry";
            string[] design = new string[20];
            double volume = 0;
            // An unknown geometry still returns 0 and sets volume to 0.1, so the return code does
            // not tell it from a real result.
            Assert.Equal(0, Installation.Started().C8DLL_CalculoVolumenInterno(ref input, ref design, ref volume, ResourceStrings.GetString9()));
            Assert.Equal(0.1, volume);
        }

        [Fact]
        public void Dimensions_in_mode_V_fit_whole_tube_pitches_into_the_width()
        {
            var row = TableValues.Geometry();
            double pitch = TableValues.Number(row.Limit);
            double ratio = TableValues.Number(row.Ratio);
            double frame = Math.Max(TableValues.Number(TableValues.Manifold(2).Unit), TableValues.Number(TableValues.Manifold(3).Unit));
            string[] input = new string[62];
            input[1] = "1";
            input[7] = "500";
            input[8] = "1000";
            string[] output = new string[120];
            output[44] = row.Description;
            output[72] = "4";
            output[86] = TableValues.Manifold(2).Description;
            output[90] = TableValues.Manifold(3).Description;
            string[] dims = new string[7];

            Assert.Equal(0, Installation.Started().C8DLL_CalculoDimensiones(ref input, ref output, ref dims, ResourceStrings.GetString9()));
            // The core is the largest whole number of pitches within 1000; for example, a pitch of
            // 38.1 gives 26 pitches, or 990.6.
            double core = Math.Floor(1000 / pitch) * pitch;
            Assert.Equal(Convert.ToString(core), dims[2]);
            // The outer width adds to the 500 the Ratio twice, the larger frame of the two
            // manifolds and 40.
            Assert.Equal(Convert.ToString(500 + ratio + frame + ratio + 40), dims[4]);
            Assert.Equal(Convert.ToString(core + 30), dims[5]);
        }

        [Fact]
        public void Dimensions_in_the_other_mode_take_the_design_record_and_the_given_outer_size()
        {
            var row = TableValues.Geometry();
            double pitch = TableValues.Number(row.Limit);
            double ratio = TableValues.Number(row.Ratio);
            double frame = TableValues.Number(TableValues.Manifold(4).Unit);
            string[] input = new string[62];
            input[1] = "1";
            input[2] = row.Description;
            input[8] = "1000";
            input[60] = "800";
            input[61] = "600";
            string[] design = new string[20];
            design[0] = "4";
            design[12] = TableValues.Manifold(4).Description;
            design[13] = TableValues.Manifold(2).Description;
            string[] dims = new string[7];

            Assert.Equal(0, Installation.Started().C8DLL_CalculoDimensiones(ref input, ref design, ref dims, ResourceStrings.GetString10()));
            // Here the frame comes from design slot 12 only, and the 600 of slot 61 is the outer
            // size the inner one is cut from.
            Assert.Equal(Convert.ToString(600 - ratio - (frame + ratio + 40)), dims[1]);
            // The core fits whole pitches into the 800 of slot 60 less 50, and dims[5] repeats
            // that 800.
            Assert.Equal(Convert.ToString(Math.Floor((800 - 50) / pitch) * pitch), dims[2]);
            Assert.Equal("800", dims[5]);
        }

        [Fact]
        public void Dimensions_from_the_input_in_both_layouts_and_with_automatic_manifolds()
        {
            var row = TableValues.Geometry();
            double pitch = TableValues.Number(row.Limit);
            string[] input = new string[62];
            input[1] = "1";
            input[2] = row.Description;
            input[7] = "500";
            input[8] = "1000";
            input[10] = "4";
            input[12] = "0";
            input[13] = TableValues.Manifold(2).Description;
            input[14] = TableValues.Manifold(3).Description;
            string[] outer = new string[3];
            string[] dims = new string[7];
            Cls_iCoils coils = Installation.Started();

            // With outer empty, the core follows the 1000 of slot 8.
            Assert.Equal(0, coils.C8DLL_CalculoDimensionesEntrada(ref input, ref outer, ref dims));
            Assert.Equal(Convert.ToString(Math.Floor(1000 / pitch) * pitch), dims[2]);

            outer[1] = "600";
            outer[2] = "800";
            // Once outer holds 600 and 800, the core comes from 800 less 50 instead.
            Assert.Equal(0, coils.C8DLL_CalculoDimensionesEntrada(ref input, ref outer, ref dims));
            Assert.Equal(Convert.ToString(Math.Floor((800 - 50) / pitch) * pitch), dims[2]);

            input[14] = ResourceStrings.GetString21();
            // That resource string in manifold slot 14 makes the call return -1.
            Assert.Equal(-1, coils.C8DLL_CalculoDimensionesEntrada(ref input, ref outer, ref dims));
        }
    }
}
