// Stand-in for the COM calculation engine C8DLL_Renrotra (coclass C8DLLPublic), which cannot be
// had here. It starts up on a database folder, serves the lists from that folder's text files and
// keeps the warnings of the last call; the thermal calculation itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace C8DLL_Renrotra
{
    [ProgId("C8DLL_Renrotra.C8DLLPublic")]
    public class Engine : C8DLLPublic
    {
        /// <summary>The file that marks a folder as this stand-in's database.</summary>
        public const string MarkerFile = "Materials.txt";

        private readonly List<string> warnings = new List<string>();
        private string databasesPath;

        public bool HideMessages { get; set; }

        public bool InitializationDone { get; private set; }

        public short Init(string sPathDLL, string sDatabasesPath, EC6Languages iLanguage = EC6Languages.lngEnglish)
        {
            warnings.Clear();
            if (!Directory.Exists(sDatabasesPath) || !File.Exists(Path.Combine(sDatabasesPath, MarkerFile)))
            {
                return Warn(10, "No engine database in folder " + sDatabasesPath);
            }
            databasesPath = sDatabasesPath;
            InitializationDone = true;
            return 0;
        }

        public short DllRelease()
        {
            warnings.Clear();
            if (!InitializationDone)
            {
                return Warn(11, "The engine is not initialised");
            }
            InitializationDone = false;
            return 0;
        }

        public short CalculateFromArray(ref Array tInputArray, ref Array tOutputArray)
        {
            warnings.Clear();
            return Warn(20, "The thermal calculation is not part of this stand-in");
        }

        public short CalculateFromArray_DesignStr2(ref Array tInputArray, ref Array tDesignParamsStr, ref Array tOutputArray)
        {
            return CalculateFromArray(ref tInputArray, ref tOutputArray);
        }

        public short GeometriesList(EC6CalcModalities iModality, ref Array tOutputArray)
        {
            return ReadList("Geometries_" + iModality, ref tOutputArray);
        }

        public short FluidsList(EC6FluidTypes iFluidType, ref Array tOutputArray)
        {
            return ReadList("Fluids_" + iFluidType, ref tOutputArray);
        }

        public short MaterialsList(ref Array tOutputArray)
        {
            return ReadList("Materials", ref tOutputArray);
        }

        public bool ManifoldsList(ref Array tOutputArray)
        {
            return ReadList("Manifolds", ref tOutputArray) == 0;
        }

        public short HasWarnings()
        {
            return (short)warnings.Count;
        }

        public object GetWarning(short iWarning)
        {
            return warnings[iWarning - 1];
        }

        /// <summary>
        /// Fills the array with the lines of a list file of the database; a missing file is an
        /// empty list.
        /// </summary>
        private short ReadList(string name, ref Array tOutputArray)
        {
            warnings.Clear();
            if (!InitializationDone)
            {
                return Warn(11, "The engine is not initialised");
            }
            string file = Path.Combine(databasesPath, name + ".txt");
            tOutputArray = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            return 0;
        }

        private short Warn(short code, string text)
        {
            warnings.Add(text);
            return code;
        }
    }
}
