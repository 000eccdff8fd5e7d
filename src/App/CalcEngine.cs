/*
 * Wraps a COM calculation engine that is created from a CLSID in the resources when the class is
 * first used. InitializeCore reads a library path from a file under basePath and makes it absolute
 * when needed. It then calls Init until the engine reports that initialization is done.
 * SelectCalcMode reads slot 28 of the inputs and either runs RunCalculation or sets output level
 * 2. RunCalculation copies the caller's slots into a request, adjusts them per calculation mode
 * through CopyInputs, and calls the engine. It copies the results back and appends one volume
 * slot.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C8DLL_Renrotra;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Resources;

namespace App
{
    internal static class CalcEngine
    {
        /// <summary>
        /// Because this is a static initializer, a CreateInstance failure (for example, an
        /// unregistered class) surfaces as a TypeInitializationException on the first use of any
        /// CalcEngine member.
        /// </summary>
        private static C8DLLPublic core = (C8DLLPublic)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(ResourceStrings.GetString3())));

        public static int InitializeCore(string basePath)
        {
            string libraryPath = File.ReadAllText(basePath + ResourceStrings.GetString846());
            // InStr is 1-based and returns 0 when the marker is absent, compared case-sensitively.
            // Only then is the path treated as relative: it is prefixed with the startup folder
            // and normalised by GetFullPath.
            if (Strings.InStr(libraryPath, ResourceStrings.GetString847(), CompareMethod.Binary) == 0)
            {
                libraryPath = Application.StartupPath + ResourceStrings.GetString119() + libraryPath;
                libraryPath = Path.GetFullPath(libraryPath);
            }

            // Init runs until it succeeds once; later calls only re-read the library path.
            if (!core.InitializationDone)
            {
                // The data path and the library path are the same folder.
                string dataPath = libraryPath;
                int status = ((_C8DLLPublic)core).Init(dataPath, libraryPath, EC6Languages.lngEnglish);
                if (status != 0)
                {
                    // A failed Init keeps the engine, so a later call can try again.
                    return status;
                }
            }

            // Also reached when the engine was already initialized, so repeated calls return 0
            // without calling Init.
            return 0;
        }

        public static bool SelectCalcMode(ref string[] inputs, ref string[] outputs, ref string[] extras)
        {
            // A null slot 28 falls back to a default string, so the comparison never sees null.
            string mode = inputs[28] ?? ResourceStrings.GetString8();
            if (mode == ResourceStrings.GetString9())
            {
                // Here true means the calculation returned status 0. The other branch returns true
                // without calculating.
                return RunCalculation(ref inputs, ref outputs) == 0;
            }
            else
            {
                OutputConfig.Level = 2;
            }

            return true;
        }

        public static int RunCalculation(ref string[] inputs, ref string[] outputs)
        {
            // 41 slots so that indexes 1 to 40 match the caller's slots. Index 0 stays null.
            string[] request = new string[41];
            double volume = 0.0;
            string record = null;

            CopyInputs(request, inputs);
            core.HideMessages = false;

            Array requestArray = request;
            Array resultArray = null;
            // A nonzero status returns at once, leaving outputs untouched and without the appended
            // volume.
            int status = core.CalculateFromArray(ref requestArray, ref resultArray);
            if (status != 0)
            {
                return status;
            }

            // Copies using the engine array's own bounds, which need not start at 0. The outputs
            // array must reach UBound, or the assignment throws.
            int last = Information.UBound(resultArray, 1);
            for (int index = Information.LBound(resultArray, 1); index <= last; index++)
            {
                outputs[index] = (string)resultArray.GetValue(index);
            }

            // Request slots 8, 10, 7, 12 and 2 feed the record. The volume is filled in through
            // ref.
            bool recorded = QuoteCalculator.BuildCalculationRecord(request[8], request[10], request[7], request[12], request[2], ref volume, ref record);

            // One extra slot is appended for the internal volume, or the fallback string when no
            // record could be built.
            Array.Resize(ref outputs, outputs.Length + 1);
            outputs[outputs.Length - 1] = recorded
                ? Conversions.ToString(volume)
                : ResourceStrings.GetString26();

            return 0;
        }

        private static void CopyInputs(string[] request, string[] inputs)
        {
            // The inputs array must hold at least 41 elements. Slot 0 is never copied.
            for (int index = 1; index <= 40; index++)
            {
                request[index] = inputs[index];
            }

            // Enum.Parse accepts a member name or a numeric string and throws on an unknown name
            // or a null. A parsed value outside the cases below leaves the copied request
            // unchanged.
            EC6CalcModalities mode = (EC6CalcModalities)Enum.Parse(typeof(EC6CalcModalities), request[1]);
            switch (mode)
            {
                case EC6CalcModalities.calcHeating:
                case EC6CalcModalities.calcCooling:
                    // Heating and cooling keep the caller's slot 32 unless it is null or empty.
                    request[32] = string.IsNullOrEmpty(inputs[32]) ? ResourceStrings.GetString8() : inputs[32];
                    request[33] = ResourceStrings.GetString8();
                    request[34] = ResourceStrings.GetString25();
                    break;
                case EC6CalcModalities.calcCondensing:
                    // Conversions.ToString(5) yields "5".
                    request[22] = Conversions.ToString(5);
                    request[34] = ResourceStrings.GetString25();
                    break;
                case EC6CalcModalities.calcDirectExpansion:
                    // In direct expansion, slot 13 takes the caller's slot 14 value.
                    request[13] = inputs[14];
                    request[22] = Conversions.ToString(5);
                    request[34] = ResourceStrings.GetString25();
                    break;
                case EC6CalcModalities.calcSteam:
                    request[22] = Conversions.ToString(5);
                    request[23] = ResourceStrings.GetString8();
                    request[34] = ResourceStrings.GetString25();
                    break;
                case EC6CalcModalities.calcPumpEvaporator:
                    request[22] = Conversions.ToString(5);
                    // Pump evaporator is the only listed mode that leaves slot 34 as copied; it
                    // overrides slots 28 to 30 instead.
                    request[28] = ResourceStrings.GetString25();
                    request[29] = ResourceStrings.GetString25();
                    request[30] = ResourceStrings.GetString25();
                    break;
            }
        }
    }
}
