/*
 * Drives the library end to end as a front end would. It writes the registry value an installer
 * would set, starts a Cls_iCoils on the executable's folder and prints the engine lists. It then
 * builds one 62-slot input record from the library's lookup tables and passes it to the
 * calculation, warning, internal-volume, dimension and StarJob calls before releasing the engine.
 * Slots are counted from 1, and slot 0 is never set. Calculate and StarJob get clones of the input
 * array, while the volume and dimension calls take it directly. Results are only printed, and Main
 * returns 0 whatever they were.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using App;
using DLL_uiCoils;
using DLL_uiCoils.Tables;
using Microsoft.Win32;
using Resources;

namespace DLL_uiCoils.Example
{
    /// <summary>
    /// Runs the library as a front end would, on the engine stand-in and its sample database.
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            // The Database folder beside the executable holds the sample database, and this same
            // folder is handed to Inicializa below.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);

            // The installer's part: the registry value that names the engine's database folder.
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(ResourceStrings.GetString15()))
            {
                // Writing under HKEY_LOCAL_MACHINE needs administrator rights; without them this
                // line throws before the library object is created.
                key.SetValue(ResourceStrings.GetString16(), Path.Combine(folder, "Database"));
            }

            Cls_iCoils coils = new Cls_iCoils();
            Console.WriteLine("Start-up: " + coils.C8DLL_Inicializa(folder) + ", initialised: " + coils.C8DLL_InitializacionHecha());

            string[] list = new string[0];
            // Goes through the reflection helper because the modality and fluid enums cannot be
            // named here; each list call replaces the shared list array.
            Console.WriteLine("Geometries for heating (" + List(coils, "C8DLL_ListaGeometrias", "calcHeating", ref list) + "): " + string.Join(", ", list));
            Console.WriteLine("Pure liquids (" + List(coils, "C8DLL_ListaFluidos", "flLiquidPure", ref list) + "): " + string.Join(", ", list));
            Console.WriteLine("Materials (" + coils.C8DLL_ListaMateriales(ref list) + "): " + string.Join(", ", list));
            Console.WriteLine("Manifolds (" + coils.C8DLL_ListaColectores(ref list) + "): " + string.Join(", ", list));

            // A heating coil in mode V, with geometry, fin, tube thickness and manifolds from the
            // library's own tables.
            LookupTables.LoadDetails();
            LookupTables.LoadExtended();
            LookupTables.LoadCodes();
            LookupTables.LoadSummaries();
            LookupTables.LoadItems();
            LookupTables.LoadUnits();
            LookupTables.LoadFrames();
            LookupTables.DetailRow geometry = LookupTables.DetailRows[1];
            // Splits at the first separator into at most two parts: part 0 is matched to a summary
            // row for slot 5, and part 1 goes to slot 6. A Factor without the separator leaves one
            // part, and slot 6 then throws.
            string[] fin = LookupTables.CodeEntries[1].Factor.Split(new[] { ResourceStrings.GetString27() }, 2, StringSplitOptions.None);
            // First throws when no row matches, so a table without the geometry's frame kind stops
            // the run here.
            string frame = LookupTables.FrameRows.First(row => row.Kind == geometry.Extra).Code;
            string unit = LookupTables.UnitRows.First(row => row.Description == ResourceStrings.GetString62()).Code;
            string[] input = new string[62];
            // Slots 1 to 30 default to "1" and the lines below overwrite the ones that matter;
            // slots 31 to 61 stay null except 37 and 38.
            for (int slot = 1; slot <= 30; slot++)
            {
                input[slot] = "1";
            }
            input[2] = geometry.Description;
            input[4] = LookupTables.ItemRows.First(row => row.Description == geometry.Margin && row.Kind == unit && row.Unit == frame).Factor;
            input[5] = LookupTables.SummaryRows.First(row => row.Description != null && row.Description.ToUpperInvariant() == fin[0]).Description;
            input[6] = fin[1];
            input[7] = "1000";
            input[8] = "500";
            input[9] = "2.1";
            input[10] = "4";
            input[11] = "2";
            input[12] = "0";
            input[13] = LookupTables.ExtendedRows[2].Description;
            input[14] = LookupTables.ExtendedRows[3].Description;
            input[16] = "20";
            input[19] = "30";
            input[20] = "3600";
            input[28] = ResourceStrings.GetString9();
            input[37] = ResourceStrings.GetString45();
            input[38] = "1";
            string[] result = new string[40];
            string error = null;
            // Calculate takes the record by ref, so it gets a copy, and input keeps its values for
            // the volume and dimension calls.
            string[] record = (string[])input.Clone();
            Console.WriteLine("Coil calculation: " + coils.C8DLL_Calculate(ref record, ref result, ref error) + ", " + error);
            Console.WriteLine("Warnings: " + coils.C8DLL_TieneAvisos());
            // Warnings are numbered from 1 up to the count, and the count is read again on every
            // pass.
            for (short i = 1; i <= coils.C8DLL_TieneAvisos(); i++)
            {
                Console.WriteLine("Warning " + i + ": " + coils.C8DLL_ObtenAviso(i));
            }

            double volume = 0;
            string[] design = new string[20];
            coils.C8DLL_CalculoVolumenInterno(ref input, ref design, ref volume, ResourceStrings.GetString9());
            Console.WriteLine("Internal volume: " + volume);

            string[] output = new string[120];
            // Of the 120 output slots only these four are filled, as in the mode V dimension test:
            // geometry, input slot 10 and the two manifolds.
            output[44] = geometry.Description;
            output[72] = input[10];
            output[86] = input[13];
            output[90] = input[14];
            string[] dims = new string[7];
            coils.C8DLL_CalculoDimensiones(ref input, ref output, ref dims, ResourceStrings.GetString9());
            Console.WriteLine("Dimensions: " + string.Join(" ", dims, 1, 5));
            string[] outer = new string[3];
            // With outer still all null, the dimensions come from the input record's own sizes, as
            // the tests show.
            coils.C8DLL_CalculoDimensionesEntrada(ref input, ref outer, ref dims);
            Console.WriteLine("Dimensions from the input: " + string.Join(" ", dims, 1, 5));

            Console.WriteLine("Coolant flow for 10 kW, 70/50 °C, 20 % glycol: " + FlowDataCalc.CalcFlow(10000, 70, 50, 20) + " l/h");
            // The cartridge job: the external coil program rates the record, then the coil is priced.
            record = (string[])input.Clone();
            string[] job = new string[301];
            string[] options = new string[1];
            Console.WriteLine("StarJob: " + coils.StarJob(ref record, ref job, ref options) + ", capacity " + job[1] + " W, quote " + job[207] + " / " + job[208] + " / " + job[209]);

            Console.WriteLine("Release: " + coils.C8DLL_CierraDLL());
            return 0;
        }

        /// <summary>
        /// Calls a list method by the name of its enum member: the engine's enums are embedded
        /// interop types, which the compiler lets no other assembly name.
        /// </summary>
        private static short List(Cls_iCoils coils, string method, string member, ref string[] list)
        {
            MethodInfo info = typeof(Cls_iCoils).GetMethod(method);
            object[] arguments = { Enum.Parse(info.GetParameters()[0].ParameterType, member), list };
            short code = (short)info.Invoke(coils, arguments);
            // Invoke stores the ref result in the arguments array, so the filled list is copied
            // back from there.
            list = (string[])arguments[1];
            return code;
        }
    }
}
