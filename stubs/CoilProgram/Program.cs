// Stand-in for the external coil program that Cls_iCoils.StarJob starts (through
// App/ProcessRunner.RunScript) on an exchange file. It takes one argument "<input file>,<mode>",
// reads the input record, one value a line, and writes beside it the result file, one result a
// line: 22 after a 30-line record (level 1), 50 after a 42-line record (level 2). The thermal
// rating itself is not rebuilt: the air-side capacity comes from the air flow and the inlet and
// outlet air temperatures, and the other results from the record's own values.
using System;
using System.Globalization;
using System.IO;

namespace CoilProgram
{
    internal static class Program
    {
        /// <summary>The result file's extension, OutputConfig.OutputExtension in the library.</summary>
        private const string OutputExtension = ".c6out";

        private static int Main(string[] args)
        {
            string argument = args[0];
            string inputFile = argument.Substring(0, argument.LastIndexOf(',')).Replace('\\', Path.DirectorySeparatorChar);
            string[] record = File.ReadAllLines(inputFile);
            bool levelTwo = record.Length >= 42;
            string[] results = new string[levelTwo ? 50 : 22];

            // Record slots, counted from 1: 7 finned length, 8 height, 9 fin pitch, 11 circuits,
            // 16 inlet air temperature, 19 outlet air temperature, 20 air flow in m³/h.
            double inlet = Number(record, 16);
            double density = 101325d / (287.05 * (inlet + 273.15));
            double massFlow = Number(record, 20) * density;
            double capacity = massFlow * 1.006 * (Number(record, 19) - inlet) / 3.6;

            for (int slot = 1; slot <= results.Length; slot++)
            {
                results[slot - 1] = record[(slot - 1) % record.Length];
            }
            if (levelTwo)
            {
                results[0] = Text(Number(record, 9));
                results[1] = Text(Number(record, 11));
                results[2] = Text(capacity);
                results[3] = Text(massFlow);
                results[7] = Text(0);
                results[13] = Text(Number(record, 7));
                results[14] = Text(Number(record, 8));
            }
            else
            {
                results[0] = Text(capacity);
                results[1] = Text(massFlow);
            }
            File.WriteAllLines(Path.ChangeExtension(inputFile, OutputExtension), results);
            return 0;
        }

        /// <summary>Record slot as a number, with either decimal separator; 0 when it is none.</summary>
        private static double Number(string[] record, int slot)
        {
            double value;
            return double.TryParse(record[slot - 1].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0d;
        }

        private static string Text(double value)
        {
            return Math.Round(value, 2).ToString(CultureInfo.InvariantCulture);
        }
    }
}
