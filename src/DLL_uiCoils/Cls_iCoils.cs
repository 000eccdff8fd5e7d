using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
using C8DLL_Renrotra;
using System.IO;
using System.Runtime.CompilerServices;
using App;
using Resources;

namespace DLL_uiCoils
{

    /// <summary>
    /// Each instance holds one engine object. Most working state lives in the static OutputConfig
    /// and LookupTables members, so instances used side by side share the level, the line counts
    /// and the loaded tables. The mapping methods here fill the arrays they build from index 1.
    /// </summary>
    public class Cls_iCoils
    {
        private const bool lmListFileModeOn = false;
        /// <summary>
        /// Created through COM from its ProgID as soon as an instance is built, before the
        /// constructor body runs. Every engine call in this class goes through this one object, so
        /// InitializationDone and HideMessages are read from and written to it across calls.
        /// </summary>
        private C8DLLPublic C8DLLObject = (C8DLLPublic)Interaction.CreateObject("C8DLL_Renrotra.C8DLLPublic");
        /// <summary>
        /// Both cultures are named by resource strings. cEnglishCultureInfo parses fields 5 and 3
        /// of design rows in the outlet-temperature filter, and cCultureUS parses the thickness in
        /// slot 9.
        /// </summary>
        private CultureInfo cEnglishCultureInfo = new CultureInfo(ResourceStrings.GetString4());
        private CultureInfo cCultureUS = new CultureInfo(ResourceStrings.GetString5());

        public Cls_iCoils()
        {
            // Messages start hidden. The calculation routes below switch them on with
            // C8DLL_OcultarMensajes(false) and never hide them again, so a caller that wants
            // silence after a calculation must call C8DLL_OcultarMensajes(true) itself.
            C8DLLObject.HideMessages = true;
        }

        //Start job
        public bool StarJob(ref string[] pInputData, ref string[] pResult, ref string[] pOptions)
        {
            // Runs the file-based job: it picks a level from slot 28, sizes OutputConfig for that
            // level, loads the lookup tables, builds input lines, writes them to a path made from
            // a prefix and the formatted current time, runs the script at that path, reads result
            // lines back into pResult and finishes with CalculateRow. The result is true when
            // every step after BuildRecord succeeds, or when BuildRecord failed with a validation
            // message that could be copied to pResult.
            bool StarJobReturn = false;

            //Inicialization
            OutputConfig.ReportPath = ResourceStrings.GetString6() + Support.Format(DateAndTime.Now, ResourceStrings.GetString7(), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
            // The result tables are filled and the language is fixed at 1 before any lookup runs,
            // whatever the input says.
            ResultTables.FillTables();
            ResultTables.Language = 1;

            // Slot 28 is upper-cased before comparison. The GetString9 value selects level 1, the
            // GetString10 value selects level 2, and any other text falls back to level 1.
            string tempTipCartquemador = Strings.UCase(pInputData[28]);
            if (tempTipCartquemador == null)
            {
                tempTipCartquemador = ResourceStrings.GetString8();
            }
            if (tempTipCartquemador == ResourceStrings.GetString9())
            {
                OutputConfig.Level = 1;
            }
            else
            {
                string tempTipCartquemador2 = Strings.UCase(pInputData[28]);
                if (tempTipCartquemador2 == null)
                {
                    tempTipCartquemador2 = ResourceStrings.GetString8();
                }
                if (tempTipCartquemador2 == ResourceStrings.GetString10())
                {
                    OutputConfig.Level = 2;
                }
                else
                {
                    OutputConfig.Level = 1;
                }
            }

            // Level 1 uses 30 input lines, 22 result lines and table offset 30. Level 2 uses 42
            // input lines, 50 result lines and offset 42. Both levels keep 22 words per line and
            // limit 32. CalculateRow reads these counts again in the calculate routes, which never
            // set them.
            if (OutputConfig.Level == 1)
            {
                OutputConfig.InputLineCount = 30;
                OutputConfig.WordsPerLine = 22;
                OutputConfig.ResultLineCount = 22;
                OutputConfig.ReportName = ResourceStrings.GetString11();
                ResultTables.Offset = 30;
                ResultTables.Limit = 32;
            }
            else
            {
                OutputConfig.ReportName = ResourceStrings.GetString12();
                OutputConfig.InputLineCount = 42;
                OutputConfig.WordsPerLine = 22;
                OutputConfig.ResultLineCount = 50;
                ResultTables.Offset = 42;
                ResultTables.Limit = 32;
            }

            // These eleven tables are reloaded on every job, and BuildRecord, CopyRecords and
            // CalculateRow below run only after all of them.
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
            // CheckMessage is reset to the GetString13 sentinel before building. If BuildRecord
            // fails and leaves the sentinel in place, the job returns false. If it replaced the
            // message, that text becomes the first result line and the job can still return true.
            LookupTables.CheckMessage = ResourceStrings.GetString13();

            // BuildRecord turns pInputData into OutputConfig.InputLines, using the InputLineCount
            // chosen for the level above.
            if (LookupTables.BuildRecord(ref pInputData, ref OutputConfig.InputLines, ref OutputConfig.InputLineCount))
            {
                string tempPathCartuchoFile2 = OutputConfig.ReportPath + OutputConfig.ReportName;
                short tempDataIndex2 = 1;
                IniFile.WriteLinesToFile(ref tempPathCartuchoFile2, ref OutputConfig.InputLines, ref tempDataIndex2, ref OutputConfig.InputLineCount);
                string TempPath = OutputConfig.ReportPath + OutputConfig.ReportName;
                ProcessRunner.RunScript(ref TempPath);
                // Sized one larger than ResultLineCount because result lines are used from index 1
                // up to ResultLineCount.
                OutputConfig.ResultLines = new string[OutputConfig.ResultLineCount + 1];
                string tempPathCartuchoFile3 = OutputConfig.ReportPath + ResourceStrings.GetString14();
                // Results come from a second file in the same report folder. If this read fails,
                // the method returns false without calling CopyRecords or CalculateRow, and
                // without the DeleteIniFiles cleanup that the success path does.
                if (IniFile.ReadLinesFromFile(ref tempPathCartuchoFile3, ref OutputConfig.ResultLines, ref OutputConfig.ResultLineCount))
                {
                    if (LookupTables.CopyRecords(ref pResult, ref OutputConfig.ResultLineCount, ref OutputConfig.ResultLines))
                    {
                        // CalculateRow gets the chosen level, the raw pInputData and the copied
                        // pResult. If it returns false, the cleanup still runs but the job returns
                        // false.
                        if (LookupTables.CalculateRow(OutputConfig.Level, ref OutputConfig.InputLineCount, ref pInputData, ref OutputConfig.ResultLineCount, ref pResult))
                        {
                            StarJobReturn = true;
                        }
                        else
                        {
                            StarJobReturn = false;
                        }
                    }
                    else
                    {
                        StarJobReturn = false;
                    }
                    //Borramos el fichero
                    IniFile.DeleteIniFiles(ref OutputConfig.ReportPath);
                }
            }
            else
            {
                // BuildRecord failed. The GetString13 sentinel means no message was produced,
                // while any other text is passed to the caller as a result.
                string tempMessage = LookupTables.CheckMessage;
                if (tempMessage == null)
                {
                    tempMessage = ResourceStrings.GetString8();
                }
                if (tempMessage == ResourceStrings.GetString13())
                {
                    StarJobReturn = false;
                }
                else
                {
                    // The message goes to slot 1 of a fresh result buffer, so CopyRecords hands it
                    // to pResult the same way as a real result line.
                    OutputConfig.ResultLines = new string[OutputConfig.ResultLineCount + 1];
                    OutputConfig.ResultLines[1] = LookupTables.CheckMessage;
                    if (LookupTables.CopyRecords(ref pResult, ref OutputConfig.ResultLineCount, ref OutputConfig.ResultLines))
                    {
                        StarJobReturn = true;
                    }
                    else
                    {
                        StarJobReturn = false;
                    }
                    //Borramos el fichero
                    IniFile.DeleteIniFiles(ref OutputConfig.ReportPath);
                }
            }

            return StarJobReturn;
        }

        //Obtenecion de globales y funciones
        //==============================================
        public bool C8DLL_Inicializa(string pAppPath)
        {
            // Reads the data-file path from the 32-bit view of HKEY_LOCAL_MACHINE. If the engine
            // is not initialised yet, it calls Init with a path built from pAppPath, that data
            // path and English as the language. Returns true when the engine was already
            // initialised or Init returns 0. A missing key, or a value equal to the GetString8
            // default, returns false without touching the engine.
            bool C8DLL_InicializaReturn = false;


            //Obtiene la ruta de los ficheros del 1er registro del registry
            Microsoft.Win32.RegistryKey objhkBase = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
            // OpenSubKey returns null when the key is absent, which leads straight to false; the
            // base key is still closed below.
            Microsoft.Win32.RegistryKey objhkLocalMachine = objhkBase.OpenSubKey(ResourceStrings.GetString15());
            string strDataFilePath;
            if (objhkLocalMachine == null)
            {
                C8DLL_InicializaReturn = false;
            }
            else
            {
                // GetValue returns the GetString8 default when the value is missing. The cast to
                // string throws InvalidCastException if the value is stored as a non-string
                // registry type.
                strDataFilePath = (string)objhkLocalMachine.GetValue(ResourceStrings.GetString16(), ResourceStrings.GetString8());
                if (strDataFilePath == ResourceStrings.GetString8())
                {
                    C8DLL_InicializaReturn = false;
                }
                else
                {
                    // GetFullPath resolves a relative registry value against the process's current
                    // directory, so Init receives an absolute path.
                    strDataFilePath = Path.GetFullPath(strDataFilePath);

                    //Inicializa el dll con esa ruta
                    if (!C8DLLObject.InitializationDone)
                    {
                        string tempString = null;
                        tempString = pAppPath + ResourceStrings.GetString17();
                        // A non-zero status is the engine's error code. This variant drops the
                        // code, while C8DLL_Inicializa_iDLL reports it through pError.
                        int status = ((_C8DLLPublic)C8DLLObject).Init(tempString, strDataFilePath, EC6Languages.lngEnglish);
                        if (status == 0)
                        {
                            C8DLL_InicializaReturn = true;
                        }
                        else
                        {
                            C8DLL_InicializaReturn = false;
                        }
                    }
                    else
                    {
                        C8DLL_InicializaReturn = true;
                    }
                }
            }
            // Both keys are closed on every path; the base key is closed unconditionally.
            if (objhkLocalMachine != null)
            {
                objhkLocalMachine.Close();
            }
            objhkBase.Close();

            return C8DLL_InicializaReturn;
        }

        /// <summary>
        /// Does the same lookup and initialisation as C8DLL_Inicializa, but an Init failure also
        /// writes a message containing the status to pError. A missing registry key or value
        /// returns false and leaves pError as the caller passed it, so C8DLL_Calculate then wraps
        /// whatever pError held before.
        /// </summary>
        public bool C8DLL_Inicializa_iDLL(string pAppPath, ref string pError)
        {
            bool C8DLL_InicializaReturn = false;


            //Obtiene la ruta de los ficheros del 1er registro del registry
            Microsoft.Win32.RegistryKey objhkBase = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
            Microsoft.Win32.RegistryKey objhkLocalMachine = objhkBase.OpenSubKey(ResourceStrings.GetString15());
            string strDataFilePath;
            if (objhkLocalMachine == null)
            {
                C8DLL_InicializaReturn = false;
            }
            else
            {
                strDataFilePath = (string)objhkLocalMachine.GetValue(ResourceStrings.GetString16(), ResourceStrings.GetString8());
                if (strDataFilePath == ResourceStrings.GetString8())
                {
                    C8DLL_InicializaReturn = false;
                }
                else
                {
                    strDataFilePath = Path.GetFullPath(strDataFilePath);

                    //Inicializa el dll con esa ruta
                    if (!C8DLLObject.InitializationDone)
                    {
                        string tempString = null;
                        tempString = pAppPath + ResourceStrings.GetString17();
                        int status = ((_C8DLLPublic)C8DLLObject).Init(tempString, strDataFilePath, EC6Languages.lngEnglish);
                        if (status == 0)
                        {
                            C8DLL_InicializaReturn = true;
                        }
                        else
                        {
                            C8DLL_InicializaReturn = false;
                            pError = ResourceStrings.GetString18() + Conversions.ToString(status) + ResourceStrings.GetString19();
                        }
                    }
                    else
                    {
                        C8DLL_InicializaReturn = true;
                    }
                }
            }
            if (objhkLocalMachine != null)
            {
                objhkLocalMachine.Close();
            }
            objhkBase.Close();

            return C8DLL_InicializaReturn;
        }


        //Comprobar inicialización
        public bool C8DLL_InitializacionHecha()
        {
            // Mirrors the engine's InitializationDone flag. C8DLL_Calculate uses it to skip the
            // registry lookup on later calls.
            bool C8DLL_InitializacionHechaReturn = false;
            if (C8DLLObject.InitializationDone)
            {
                C8DLL_InitializacionHechaReturn = true;
            }
            else
            {
                C8DLL_InitializacionHechaReturn = false;
            }
            return C8DLL_InitializacionHechaReturn;
        }

        //Libera el dll
        public Int16 C8DLL_LiberaDLL()
        {
            // Calls DllRelease without checking whether initialisation happened and returns the
            // engine's status unchanged; C8DLL_CierraDLL is the guarded form.
            return C8DLLObject.DllRelease();
        }

        //Cierra el dll
        public bool C8DLL_CierraDLL()
        {
            // Releases only an initialised engine. Returns true only when DllRelease reports 0,
            // and an engine that was never initialised gives false without any engine call.
            bool C8DLL_CierraDLLReturn = false;

	        if (C8DLLObject.InitializationDone)
            {
                var status = C8DLLObject.DllRelease();
                if (status == 0)
                {
                    C8DLL_CierraDLLReturn = true;
                }
                else
                {
                    C8DLL_CierraDLLReturn = false;
                }
	        }
	        else
            {
		        C8DLL_CierraDLLReturn = false;
	        }
	        return C8DLL_CierraDLLReturn;
        }

        //Ocultar mensajes
        public void C8DLL_OcultarMensajes(bool pValor)
        {
            // Sets the engine's HideMessages flag, which stays as set until the next call here or
            // until a calculation route turns messages back on.
            C8DLLObject.HideMessages = pValor;
        }

        //Calculo de la lista a partir del array de entrada
        private short PRC_20_10_SaveData_ColCListFile(ref string[] pInputArray, ref string[] pOutputArray, ref string pError, ref string[] pDimArray)
        {
            // Rating route for the GetString9 value in slot 28. pInputArray is the engine-layout
            // array built by PRC_10_00_SaveData_InputArray, and pDimArray holds the caller's slot
            // 61 and 60 values at 1 and 2. When a manifold is the GetString21 marker, the engine
            // runs first to choose manifolds, they are written back to slots 13 and 14, and the
            // engine runs again; otherwise it runs once. The outputs then get internal volume,
            // layout dimensions and CalculateRow values and are mapped into pOutputArray. Returns
            // 0 even when the engine reports an error; the engine status appears only in pError.
            short PRC_20_10_SaveData_ColCListFileReturn = 0;
            short result = 0;
            double Vi = 0;
            // Has seven slots so dimensions can be read at 1 to 6. The dimension methods write
            // only 1 to 5, so slot 6 stays null and CldArray[206] receives null.
            string[] dimensions = new string[7];

            // When CheckLicense returns true, the route stops here with status 1 and the
            // GetString20 message, before any engine call or output mapping.
            if (CheckLicense())
            {
                pError = ResourceStrings.GetString20();
                PRC_20_10_SaveData_ColCListFileReturn = Conversions.ToShort(1);
                return PRC_20_10_SaveData_ColCListFileReturn;
            }

            // Has 301 slots. TransSaveDataFile reads engine values up to index 127, while 200 to
            // 209 hold values added here: volume at 200, dimensions at 201 to 206 and CalculateRow
            // values at 207 to 209.
            string[] CldArray = new string[301];
            int status = 0;

            bool DiaOKPagBegin = true;
            if (DiaOKPagBegin)
            {
                C8DLL_OcultarMensajes(false);
                //Obtenemos calculos del intercambiador
                string pcCamodSt = ResourceStrings.GetString8();
                string pcRamodSt = ResourceStrings.GetString8();
                string tempGasSt = pInputArray[13];
                if (tempGasSt == null)
                {
                    tempGasSt = ResourceStrings.GetString8();
                }
                string tempLiqSt = pInputArray[14];
                if (tempLiqSt == null)
                {
                    tempLiqSt = ResourceStrings.GetString8();
                }
                string tempLabel;
                string tempValue;
                // A gas or liquid manifold equal to the GetString21 marker means the engine has to
                // choose the manifolds, so a first engine run is needed before the final one.
                if (tempGasSt == ResourceStrings.GetString21() || tempLiqSt == ResourceStrings.GetString21())
                {
                    // Dimension inputs are optional. Without them, slots 7 and 8 keep the values
                    // PRC_10_00_SaveData_InputArray put there.
                    if (!string.IsNullOrEmpty(pDimArray[1]))
                    {
                        pcCamodSt = pDimArray[1];
                        pcRamodSt = pDimArray[2];
                        // On success, De and Di are rounded with Math.Round on decimal, which
                        // rounds half to even: 12.5 becomes 12 and 13.5 becomes 14. On failure the
                        // raw dimension values are copied instead. When slot 13 or 14 holds the
                        // GetString21 marker, C8DLL_CalculoDimensionesEntrada returns -1 without a
                        // layout, so the raw values are the ones copied on this first pass.
                        if (C8DLL_CalculoDimensionesEntrada(ref pInputArray, ref pDimArray, ref dimensions) == 0)
                        {
                            pInputArray[7] = Conversions.ToString(Math.Round(Convert.ToDecimal(dimensions[1])));
                            pInputArray[8] = Conversions.ToString(Math.Round(Convert.ToDecimal(dimensions[2])));
                        }
                        else
                        {
                            pInputArray[7] = pDimArray[1];
                            pInputArray[8] = pDimArray[2];
                        }
                        Array tempInArray = pInputArray;
                        Array tempOutArray = CldArray;
                        // First engine run, used to learn which manifolds the engine picks; the
                        // run further down replaces its other results.
                        status = C8DLLObject.CalculateFromArray(ref tempInArray, ref tempOutArray);
                        if (status == 0)
                        {
                            // The engine's chosen gas and liquid manifolds sit at different output
                            // indices per modality: heating 86/90, cooling 88/92, condensing
                            // 90/94, and direct expansion 92 for liquid only. LookupDisplay turns
                            // each raw value into display text under the GetString22 label. Other
                            // modalities leave slots 13 and 14 unchanged.
                            string tempModality = pInputArray[1];
                            if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcHeating))
                            {
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(86);
                                pInputArray[13] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(90);
                                pInputArray[14] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                            }
                            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcCooling))
                            {
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(88);
                                pInputArray[13] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(92);
                                pInputArray[14] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                            }
                            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcCondensing))
                            {
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(90);
                                pInputArray[13] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(94);
                                pInputArray[14] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                            }
                            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcDirectExpansion))
                            {
                                // Direct expansion has no gas manifold, so slot 13 is set to the
                                // GetString8 value.
                                pInputArray[13] = ResourceStrings.GetString8();
                                tempLabel = ResourceStrings.GetString22();
                                tempValue = (string)tempOutArray.GetValue(92);
                                pInputArray[14] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
                            }

                            //Guardamos los nuevos diámetros en el array
                            pcCamodSt = pDimArray[1];
                            pcRamodSt = pDimArray[2];
                            // Dimensions are recomputed now that slots 13 and 14 hold the engine's
                            // manifolds, so a successful layout replaces slots 7 and 8 with the
                            // rounded De and Di.
                            if (C8DLL_CalculoDimensionesEntrada(ref pInputArray, ref pDimArray, ref dimensions) == 0)
                            {
                                pInputArray[7] = Conversions.ToString(Math.Round(Convert.ToDecimal(dimensions[1])));
                                pInputArray[8] = Conversions.ToString(Math.Round(Convert.ToDecimal(dimensions[2])));
                            }
                            else
                            {
                                pInputArray[7] = pDimArray[1];
                                pInputArray[8] = pDimArray[2];
                            }
                        }
                    }

                    Array tempInArray2 = pInputArray;
                    Array tempOutArray2 = CldArray;
                    // Final engine run. Its status is the one reported even if the first run
                    // failed, in which case slots 13 and 14 still hold the markers.
                    status = C8DLLObject.CalculateFromArray(ref tempInArray2, ref tempOutArray2);
                    for (int i = 0; i < tempOutArray2.Length; i++)
                    {
                        string tempFieldStr = (string)tempOutArray2.GetValue(i);
                        // Output fields 17 and 18 keep only the trimmed text before the first '[',
                        // so "22 [x]" becomes "22".
                        if (tempFieldStr != null && (i == 17 || i == 18))
                        {
                            tempFieldStr = tempFieldStr.Split(new char[] { '[' })[0].Trim();
                        }
                        CldArray[i] = tempFieldStr;
                    }
                }
                else
                {
                    //Guardamos los datos que vienen en el array de dimensiones en el array de entrada para el dll
                    if (!string.IsNullOrEmpty(pDimArray[1]))
                    {
                        // Both manifolds were given by the caller, so one engine run is enough.
                        // Dimension handling matches the marker branch.
                        pcCamodSt = pDimArray[1];
                        pcRamodSt = pDimArray[2];
                        if (C8DLL_CalculoDimensionesEntrada(ref pInputArray, ref pDimArray, ref dimensions) == 0)
                        {
                            pInputArray[7] = Conversions.ToString(Math.Round(Convert.ToDecimal(dimensions[1])));
                            pInputArray[8] = Conversions.ToString(Math.Round(Convert.ToDecimal(dimensions[2])));
                        }
                        else
                        {
                            pInputArray[7] = pDimArray[1];
                            pInputArray[8] = pDimArray[2];
                        }
                        // The caller's values survive in pcCamodSt and pcRamodSt, which the output
                        // step below falls back to when pDimArray 1 is empty.
                        pDimArray[1] = ResourceStrings.GetString8();
                        pDimArray[2] = ResourceStrings.GetString8();
                    }

                    // Manifold names get the GetString23-to-GetString24 swap that C8DLL_Calculate
                    // had reversed on all inputs. Slots 13 and 14 must not be null here, or
                    // Replace throws NullReferenceException.
                    pInputArray[13] = pInputArray[13].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
                    pInputArray[14] = pInputArray[14].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
                    Array tempInArray3 = pInputArray;
                    Array tempOutArray3 = CldArray;
                    status = C8DLLObject.CalculateFromArray(ref tempInArray3, ref tempOutArray3);
                    for (int i = 0; i < tempOutArray3.Length; i++)
                    {
                        CldArray[i] = (string)tempOutArray3.GetValue(i);
                    }
                }

                // A non-zero engine status only sets pError. The volume, dimension and
                // CalculateRow steps run only for status 0, but the output mapping below runs
                // either way.
                if (status != 0)
                {
                    pError = ResourceStrings.GetString18() + Conversions.ToString(status) + ResourceStrings.GetString19();
                }
                else
                {
                    pError = ResourceStrings.GetString25();
                    // Internal volume in the GetString9 mode reads rows and deduction from input
                    // slots 10 and 12. The value is written to slot 200 with the invariant
                    // culture, or the GetString26 value is written on failure.
                    status = C8DLL_CalculoVolumenInterno(ref pInputArray, ref CldArray, ref Vi, ResourceStrings.GetString9());
                    if (status == 0)
                    {
                        CldArray[200] = Vi.ToString(NumberFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        CldArray[200] = ResourceStrings.GetString26();
                    }
                    // Dimensions in the GetString9 mode read counts, detail code and manifolds
                    // from this route's engine output at modality-dependent indices. Results 1 to
                    // 6 go to slots 201 to 206; on failure all six get the GetString27 value.
                    status = C8DLL_CalculoDimensiones(ref pInputArray, ref CldArray, ref dimensions, ResourceStrings.GetString9());
                    short cntr;
                    if (status == 0)
                    {
                        for (cntr = 1; cntr <= 6; cntr++)
                        {
                            CldArray[200 + cntr] = dimensions[cntr];
                        }
                    }
                    else
                    {
                        for (cntr = 1; cntr <= 6; cntr++)
                        {
                            CldArray[200 + cntr] = ResourceStrings.GetString27();
                        }
                    }
                    // CalculateRow is called with level 1 regardless of OutputConfig.Level, using
                    // the line counts StarJob last set. A false result fills slots 207 to 209 with
                    // the GetString28 value.
                    if (!LookupTables.CalculateRow(1, ref OutputConfig.InputLineCount, ref pInputArray, ref OutputConfig.ResultLineCount, ref CldArray))
                    {
                        CldArray[207] = ResourceStrings.GetString28();
                        CldArray[208] = ResourceStrings.GetString28();
                        CldArray[209] = ResourceStrings.GetString28();
                    }
                }

                //Guardamos todos los datos en el array de salida de los resultados
                TransSaveDataFile((EC6CalcModalities)Enum.Parse(typeof(EC6CalcModalities), pInputArray[1]), ref CldArray, ref pOutputArray);
                // TransSaveDataFile, just above, parses slot 1 as the enum, so numeric text such
                // as "2" maps to calcCooling. Output slots 26 and 27 then receive the caller's
                // dimension values when they were given, overriding what TransSaveDataFile rounded
                // from slots 204 and 205.
                if (!string.IsNullOrEmpty(pDimArray[1]))
                {
                    pOutputArray[26] = pDimArray[1];
                    pOutputArray[27] = pDimArray[2];
                }
                else
                {
                    if (!string.IsNullOrEmpty(pcCamodSt))
                    {
                        pOutputArray[26] = pcCamodSt;
                        pOutputArray[27] = pcRamodSt;
                    }
                }

                result = 0;
            }
            else
            {
                pError = ResourceStrings.GetString29();
                result = 1;
            }

            // Circuit count. The model in slot 2 selects a detail row. Tube text that starts with
            // the two-character GetString30 prefix carries the count itself from its fourth
            // character. Otherwise the tube number is divided by the row's Limit and rounded, so
            // 48 tubes with a Limit of 12 give 4 circuits. Without a usable row the count stays 0.
            string tempModelCode = pInputArray[2];
            string tempTubes = pInputArray[8];
            // SingleOrDefault throws InvalidOperationException when two detail rows share the
            // description.
            LookupTables.DetailRow tempDetail = LookupTables.DetailRows.SingleOrDefault(h => h.Description == tempModelCode);
            int tempCircuits = 0;
            if (tempDetail.Description != null && tempDetail.Margin != null)
            {
                string tempPrefix = Strings.Left(tempTubes, 2);
                if (tempPrefix == null)
                {
                    tempPrefix = ResourceStrings.GetString8();
                }
                if (tempPrefix == ResourceStrings.GetString30())
                {
                    // int.Parse with AllowDecimalPoint accepts a zero fraction such as "6.0" but
                    // throws OverflowException for "6.5"; signs and spaces are rejected.
                    tempCircuits = int.Parse(Strings.Mid(tempTubes, 4).Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                }
                else
                {
                    // Math.Round(…, 0) rounds half to even, so 50 tubes over a Limit of 4 (12.5)
                    // give 12 circuits, not 13.
                    tempCircuits = (int)Math.Round(double.Parse(tempTubes.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture) / double.Parse(tempDetail.Limit.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture), 0);
                }
            }
            pOutputArray[33] = tempCircuits.ToString();
            double tempLoadRate1 = 0d;
            double tempLoadRate2 = 0d;
            // Load rates are resolved from modality and model, rounded to two decimals and written
            // to slots 34 and 35 with the invariant culture.
            QuoteCalculator.ResolveLoadRates(pInputArray[1], pInputArray[2], out tempLoadRate1, out tempLoadRate2);
            pOutputArray[34] = Math.Round(tempLoadRate1, 2).ToString(CultureInfo.InvariantCulture);
            pOutputArray[35] = Math.Round(tempLoadRate2, 2).ToString(CultureInfo.InvariantCulture);

            PRC_20_10_SaveData_ColCListFileReturn = result;
            return PRC_20_10_SaveData_ColCListFileReturn;
        }

        /// <summary>
        /// Compares the local clock with a fixed point in time and returns true from that moment
        /// on. Both calculation routes stop with status 1 and the GetString20 message whenever it
        /// returns true.
        /// </summary>
        public bool CheckLicense()
        {
            bool isActive = DateTime.Now >= new DateTime(2023, 3, 1);
            return isActive;
        }

        //Hace el calculo
        private short PRC_20_10_SaveData_ColCList_Coil_Array(ref string[] pcpdtIn, ref string[] pcpsInitSt0, ref string[] pcpdtOut, ref string pWarnIn, ref string[] pcpdtInt)
        {
            // Design route for the GetString10 value in slot 28. Instead of rating one coil, it
            // asks the engine for candidate designs and returns them as separator-joined rows in
            // pcpdtOut from index 1. pcpdtIn is the engine-layout input, pcpsInitSt0 is the flow
            // and capacity array from PRC_20_00_SaveData_ColCListFile, and pcpdtInt holds the
            // caller's dimension values. Width, tube span and, when absent, pipe diameters are
            // derived first. The design call follows, possibly repeated with the nearest
            // collector, then row filtering, rating per thickness and a capacity screen. pcpdtIn
            // and pcpsInitSt0 are changed in place.
            short PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 0;

            // Fraction of capacity that starts at 0.9 and that the pipe-diameter search may lower
            // in 0.01 steps. Its final value also scales the capacity passed to the engine in
            // pcpsInitSt0[3].
            double QGL = 0.9;
            double Vi = 0;
            // Design output buffer for the engine; each non-null element becomes one CoilRecord.
            string[] pcLstdt1Array = new string[301];
            CalcKind calcKind;
            // Alternate means slot 1 holds one of the two marker values, so the flow must be
            // derived from air temperatures. Any other text is used as a given flow (Standard).
            if (pcpsInitSt0[1] == ResourceStrings.GetString25() || pcpsInitSt0[1] == ResourceStrings.GetString8())
            {
                calcKind = CalcKind.Alternate;
            }
            else
            {
                calcKind = CalcKind.Standard;
            }

            if (CheckLicense())
            {
                pWarnIn = ResourceStrings.GetString20();
                PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = Conversions.ToShort(1);
                return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
            }

            C8DLL_OcultarMensajes(false);
            // Only the extended table is reloaded here; the nearest-collector search below reads
            // it.
            LookupTables.LoadExtended();
            short tempRowCount = 0;
            double tubeSpan = 0d;
            // A manifold counts as absent when it holds either the GetString21 or the GetString8
            // marker. Exactly one absent manifold is rejected, so later steps can read "liquid
            // absent" as "both absent".
            bool gasEmpty = pcpdtIn[13] == ResourceStrings.GetString21() || pcpdtIn[13] == ResourceStrings.GetString8();
            bool liquidEmpty = pcpdtIn[14] == ResourceStrings.GetString21() || pcpdtIn[14] == ResourceStrings.GetString8();
            if (gasEmpty != liquidEmpty)
            {
                pWarnIn = ResourceStrings.GetString31();
                PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
            }

            // Reverse mode, the default, derives dimensions from the width and tube values already
            // in slots 7 and 8. Direct mode is used only when both are markers, and it builds them
            // from the caller's dimension values instead.
            Tables.DimensionsCalcMode calcMode = Tables.DimensionsCalcMode.Reverse;
            if ((pcpdtIn[7] == ResourceStrings.GetString8() || pcpdtIn[7] == ResourceStrings.GetString25()) && (pcpdtIn[8] == ResourceStrings.GetString8() || pcpdtIn[8] == ResourceStrings.GetString25()))
            {
                // Direct mode also needs modality and model; if either is missing the route stops
                // with the GetString32 message.
                if (pcpdtIn[1] == ResourceStrings.GetString8() || pcpdtIn[1] == ResourceStrings.GetString25() || pcpdtIn[2] == ResourceStrings.GetString8() || pcpdtIn[2] == ResourceStrings.GetString25())
                {
                    pWarnIn = ResourceStrings.GetString32();
                    PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                    return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                }
                calcMode = Tables.DimensionsCalcMode.Direct;
                // Direct mode writes the computed width to slot 7 and the tube span to slot 8.
                Tables.CoilDimensions directDims = CoilSizing.CalculateDimensions(calcMode, pcpdtInt[1], pcpdtInt[2], 0, pcpdtIn[2], 0d, pcpdtIn[1]);
                tubeSpan = directDims.TubeSpan;
                pcpdtIn[7] = directDims.Width.ToString();
                pcpdtIn[8] = directDims.TubeSpan.ToString();
            }
            else
            {
                Tables.CoilDimensions reverseDims = CoilSizing.CalculateDimensions(calcMode, pcpdtIn[7], pcpdtIn[8], 0, pcpdtIn[2], 0d, pcpdtIn[1]);
                tubeSpan = reverseDims.TubeSpan;
                // Reverse mode keeps slot 7 and rewrites slot 8 as the GetString33 prefix followed
                // by the computed tube count.
                pcpdtIn[8] = ResourceStrings.GetString33() + reverseDims.Tubes.ToString();
            }

            // A zero tube span stops the route with the GetString34 message. The span is also the
            // base of the pipe length used later (span + 300).
            if (tubeSpan == 0d)
            {
                pWarnIn = ResourceStrings.GetString34();
                PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
            }

            string gasDiameter = gasEmpty ? ResourceStrings.GetString8() : pcpdtIn[13];
            string liquidDiameter = liquidEmpty ? ResourceStrings.GetString8() : pcpdtIn[14];
            double FlowRef = 0d;

            //Flujos forzados
            if (calcKind == CalcKind.Alternate)
            {
                // The air-side route needs both the inlet temperature in slot 16 and the outlet
                // temperature in slot 19; if either is missing it stops with its own message.
                if (pcpdtIn[16] == ResourceStrings.GetString25() || pcpdtIn[16] == ResourceStrings.GetString8())
                {
                    pWarnIn = ResourceStrings.GetString35();
                    PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                    return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                }
                if (pcpdtIn[19] == ResourceStrings.GetString25() || pcpdtIn[19] == ResourceStrings.GetString8())
                {
                    pWarnIn = ResourceStrings.GetString36();
                    PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                    return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                }
                double airInletTemperature = double.Parse(pcpdtIn[16].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
                double airOutletTemperature = double.Parse(pcpdtIn[19].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
                // The air property row is found by the inlet temperature rounded to a whole
                // degree, half to even, so 20.5 looks up 20 and 21.5 looks up 22. No row stops the
                // route, and two rows for one temperature make SingleOrDefault throw.
                RateRecord air = RateTable.Rates.SingleOrDefault(h => h.Temperature == (int)Math.Round(airInletTemperature));
                if (air == null)
                {
                    pWarnIn = ResourceStrings.GetString37();
                    PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                    return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                }

                // The sign is +1 for the GetString38 and GetString39 modalities and -1 for all
                // others. The product below is therefore positive when the outlet is warmer than
                // the inlet in the first case, and when it is cooler in the second.
                int sign;
                if (pcpdtIn[1] == ResourceStrings.GetString38() || pcpdtIn[1] == ResourceStrings.GetString39())
                {
                    sign = 1;
                }
                else
                {
                    sign = -1;
                }

                // FlowRef = round(slot 20 × density × specific heat × (outlet − inlet) × sign /
                // 3600) × 1000. For example, slot 20 = 3600, density 1.2, specific heat 1.0, inlet
                // 20, outlet 30 and sign +1 give round(12) × 1000 = 12000. Rounding happens before
                // the × 1000, so the result is a whole multiple of 1000.
                FlowRef = Math.Round(double.Parse(pcpdtIn[20].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture) * air.Density * air.SpecificHeat * (airOutletTemperature - airInletTemperature) * sign / 3600d, 0) * 1000d;
                // The derived flow replaces the marker in pcpsInitSt0[1], so the engine receives
                // it. Slots 4 and 5 are set to fixed resource values, and slot 4 depends on the
                // same modality test as the sign.
                pcpsInitSt0[1] = FlowRef.ToString();
                if (pcpdtIn[1] == ResourceStrings.GetString38() || pcpdtIn[1] == ResourceStrings.GetString39())
                {
                    pcpsInitSt0[4] = ResourceStrings.GetString41();
                }
                else
                {
                    pcpsInitSt0[4] = ResourceStrings.GetString40();
                }
                pcpsInitSt0[5] = ResourceStrings.GetString41();
            }
            else
            {
                // Standard route: the caller's flow, already multiplied by 1000 in
                // PRC_20_00_SaveData_ColCListFile, is parsed back with the invariant culture after
                // the GetString23-to-GetString24 swap.
                FlowRef = double.Parse(pcpsInitSt0[1].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
            }

            // Reference capacity from pcpsInitSt0[3]. It feeds the fourth argument of pipe sizing,
            // the QGL-scaled capacity sent to the engine, the recursive retry and the final
            // capacity screen.
            double capacityRef = double.Parse(pcpsInitSt0[3].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
            double flow = 0d;

            //Diametros de tubo
            if (liquidDiameter == ResourceStrings.GetString8())
            {
                // Diameters are derived only when the liquid manifold is absent, which by the
                // check above means the gas one is absent too. The GetString39 and GetString42
                // modalities take a tabulated range from PipeSizing; all others size a pipe from a
                // computed mass flow.
                if (pcpdtIn[1] == ResourceStrings.GetString39() || pcpdtIn[1] == ResourceStrings.GetString42())
                {
                    double[] tempRange;
                    if (pcpdtIn[1] == ResourceStrings.GetString39())
                    {
                        // Flow is passed divided by 1000, undoing the scale applied above, and
                        // slots 38 and 23 are passed as the other two inputs.
                        tempRange = PipeSizing.GetPrimaryRange(FlowRef / 1000d, double.Parse(pcpdtIn[38].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture), pcpdtIn[23]);
                    }
                    else
                    {
                        tempRange = PipeSizing.GetSecondaryRange(FlowRef / 1000d, double.Parse(pcpdtIn[38].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture), pcpdtIn[23]);
                    }
                    // A null range stops the route with the GetString43 message.
                    if (tempRange == null)
                    {
                        pWarnIn = ResourceStrings.GetString43();
                        PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                        return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                    }
                    if (gasDiameter == ResourceStrings.GetString8())
                    {
                        // Each manifold text is the number followed by the GetString44 value and
                        // slot 38. The first range value also becomes the width-reduction flow
                        // used below.
                        pcpdtIn[13] = tempRange[0].ToString() + ResourceStrings.GetString44() + pcpdtIn[38];
                    }
                    else
                    {
                        pcpdtIn[13] = gasDiameter;
                    }
                    if (liquidDiameter == ResourceStrings.GetString8())
                    {
                        pcpdtIn[14] = tempRange[1].ToString() + ResourceStrings.GetString44() + pcpdtIn[38];
                    }
                    else
                    {
                        pcpdtIn[14] = liquidDiameter;
                    }
                    flow = tempRange[0];
                }
                else
                {
                    // The inlet temperature in slot 30 is required; a blank outlet in slot 31 is
                    // passed as 0.
                    double tempInletTemp = double.Parse(pcpdtIn[30].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
                    double tempOutletTemp;
                    if (!string.IsNullOrEmpty(pcpdtIn[31].Trim()))
                    {
                        tempOutletTemp = double.Parse(pcpdtIn[31].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        tempOutletTemp = 0d;
                    }
                    double tempMixture = 0d;
                    // A mixture percentage is read only when slot 22 holds the GetString45 value
                    // and slot 23 contains the GetString46 text. It is the second '|'-separated
                    // field, parsed with the current culture. A value above 50 stops the route.
                    if (pcpdtIn[22] == ResourceStrings.GetString45())
                    {
                        if (pcpdtIn[23].Contains(ResourceStrings.GetString46()))
                        {
                            tempMixture = double.Parse(pcpdtIn[23].Split(new char[] { '|' })[1]);
                        }
                    }
                    if (tempMixture > 50d)
                    {
                        pWarnIn = ResourceStrings.GetString47();
                        PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                        return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                    }
                    // The percentage is snapped to a multiple of ten with half-to-even rounding:
                    // 34 gives 30, 36 gives 40, 25 gives 20 and 35 gives 40.
                    int tempMixtureStep = (int)Math.Round(tempMixture / 10d, 0) * 10;
                    // A zero mass flow stops the route with the GetString48 message.
                    double tempMassFlow = Tables.FlowDataCalc.CalcFlow(FlowRef / 1000d, tempInletTemp, tempOutletTemp, tempMixtureStep);
                    if (tempMassFlow == 0d)
                    {
                        pWarnIn = ResourceStrings.GetString48();
                        PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                        return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                    }
                    double tempDensity = double.Parse(pcpdtIn[38].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
                    double tempFactor;
                    // The mass flow is doubled only for the GetString45 modality on the air-side
                    // (Alternate) route.
                    if (pcpdtIn[1] == ResourceStrings.GetString45() && calcKind == CalcKind.Alternate)
                    {
                        tempFactor = 2;
                    }
                    else
                    {
                        tempFactor = 1;
                    }
                    double tempPipeDiameter = 0d;
                    // Tries pipe sizing with QGL at 0.90, 0.89, 0.88 and so on until a non-zero
                    // diameter comes back or QGL falls below 0.6. Lowering QGL raises capacityRef
                    // × (1 − QGL) / (2 × density): with capacity 1000 and density 1000 it goes
                    // from 0.05 at 0.9 to 0.055 at 0.89. The pipe type comes from slot 37 on every
                    // attempt.
                    do
                    {
                        string tempPipeType;
                        if (pcpdtIn[37] == ResourceStrings.GetString45())
                        {
                            tempPipeType = ResourceStrings.GetString38();
                        }
                        else
                        {
                            tempPipeType = ResourceStrings.GetString39();
                        }
                        // Arguments are mass flow × factor / 3600, a fixed 130, tube span + 300,
                        // the capacity term above and the pipe type.
                        tempPipeDiameter = PipeSizing.ComputeRequiredDiameter(tempMassFlow * tempFactor / 3600d, 130d, tubeSpan + 300d, capacityRef * (1d - QGL) / (2d * tempDensity), tempPipeType);
                        if (tempPipeDiameter == 0d)
                        {
                            QGL = QGL - 0.01;
                        }
                    } while (tempPipeDiameter == 0d && QGL >= 0.6);

                    // If the loop ends without a diameter, the route stops with the GetString49
                    // message.
                    if (tempPipeDiameter == 0d || QGL < 0.6)
                    {
                        pWarnIn = ResourceStrings.GetString49();
                        PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 1;
                        return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                    }
                    // Both manifolds get the same computed diameter, and that diameter is also the
                    // width-reduction flow.
                    pcpdtIn[13] = tempPipeDiameter.ToString() + ResourceStrings.GetString44() + pcpdtIn[38];
                    pcpdtIn[14] = tempPipeDiameter.ToString() + ResourceStrings.GetString44() + pcpdtIn[38];
                    flow = tempPipeDiameter;
                }
            }

            // Width correction. In Direct mode, slot 7 loses flow (the range value or pipe size
            // chosen above); in Reverse mode it is left as is. The GetString42 modality fixes flow
            // at 120, so Direct mode with width 1000 gives 880.
            int tempSign;
            if (calcMode != Tables.DimensionsCalcMode.Reverse)
            {
                tempSign = -1;
            }
            else
            {
                tempSign = 0;
            }
            if (pcpdtIn[1] == ResourceStrings.GetString42())
            {
                flow = 120d;
            }
            // Slot 7 must parse as a number here, and it is written back with the current
            // culture's ToString, not the invariant one.
            pcpdtIn[7] = (double.Parse(pcpdtIn[7].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture) + tempSign * flow).ToString();
            // The engine is given the capacity scaled by the final QGL, for example 0.9 × 1000 =
            // 900, and pcpsInitSt0[7] is set to the GetString25 value.
            pcpsInitSt0[3] = (capacityRef * QGL).ToString();
            pcpsInitSt0[7] = ResourceStrings.GetString25();

            string Pcst1Ds;
            string Pcst2Ds;
            // The diameter texts built above are saved. When they were derived here, the engine
            // call runs with slots 13 and 14 set to the GetString8 value, and the saved texts are
            // restored right after it for the records and the nearest-collector copy.
            Pcst1Ds = pcpdtIn[13];
            Pcst2Ds = pcpdtIn[14];
            if (liquidDiameter == ResourceStrings.GetString8())
            {
                pcpdtIn[13] = ResourceStrings.GetString8();
                pcpdtIn[14] = ResourceStrings.GetString8();
            }

            pcpdtIn[13] = pcpdtIn[13].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
            pcpdtIn[14] = pcpdtIn[14].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
            Array tempInputArray = pcpdtIn;
            Array tempOutputArray = pcpsInitSt0;
            Array tempDesignArray = pcLstdt1Array;
            List<CoilRecord> tempRecords = new List<CoilRecord>();
            // Blank slots 10 and 11 default to the GetString38 value before the design call.
            if (pcpdtIn[10] == ResourceStrings.GetString25() || pcpdtIn[10] == ResourceStrings.GetString8())
            {
                pcpdtIn[10] = ResourceStrings.GetString38();
            }
            if (pcpdtIn[11] == ResourceStrings.GetString25() || pcpdtIn[11] == ResourceStrings.GetString8())
            {
                pcpdtIn[11] = ResourceStrings.GetString38();
            }
            // Design call: tempDesignArray receives the candidate lines, and ErrorIn keeps the
            // status, which the nearest-collector call below may replace.
            int ErrorIn = C8DLLObject.CalculateFromArray_DesignStr2(ref tempInputArray, ref tempOutputArray, ref tempDesignArray);
            pcpdtIn[13] = Pcst1Ds;
            pcpdtIn[14] = Pcst2Ds;
            // Each record keeps a copy of the input as it was for this call, taken after slots 13
            // and 14 are restored, because pcpdtIn keeps changing afterwards.
            string[] tempRowValues = new string[pcpdtIn.Length];
            pcpdtIn.CopyTo(tempRowValues, 0);
            // OfType<object>() skips null elements of the design array, so only filled lines
            // become records. All records share one snapshot array, so a change made to Cells
            // while handling one record is seen by the others.
            tempRecords.AddRange(tempDesignArray.OfType<object>().Select(h => new CoilRecord { Text = h.ToString(), Cells = tempRowValues }));

            //Recalculo con el colector mas cercano
            if (pcpdtIn[1] == ResourceStrings.GetString38() || pcpdtIn[1] == ResourceStrings.GetString45())
            {
                // Nearest-collector retry for the GetString38 and GetString45 modalities. The same
                // input is recalculated with both manifolds set to the extended row, matching the
                // pipe type code from slot 37, whose Rate is the largest one still below flow.
                string[] tempAltInput = new string[pcpdtIn.Length];
                pcpdtIn.CopyTo(tempAltInput, 0);
                string tempTypeCode;
                if (pcpdtIn[37] == ResourceStrings.GetString45())
                {
                    tempTypeCode = ResourceStrings.GetString38();
                }
                else
                {
                    tempTypeCode = ResourceStrings.GetString39();
                }
                // Each candidate's difference is flow − Rate, and only positive differences stay.
                // With flow 42 and Rates 35, 40 and 50 the differences are 7, 2 and −8, so the 40
                // row is chosen.
                List<DiffDiamPair<double, LookupTables.ExtendedRow>> tempCandidates = LookupTables.ExtendedRows
                    .Where(h => h.Rate != null && h.Surcharge == tempTypeCode)
                    .Select(h => new DiffDiamPair<double, LookupTables.ExtendedRow>(flow - double.Parse(h.Rate.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture), h))
                    .Where(h => h.DiffDiam() > 0d)
                    .ToList();
                if (tempCandidates.Count != 0)
                {
                    double tempMinDiff = tempCandidates.Min(h => h.DiffDiam());
                    // Single throws InvalidOperationException if two candidates tie for the
                    // smallest difference.
                    DiffDiamPair<double, LookupTables.ExtendedRow> tempClosest = tempCandidates.Single(h => h.DiffDiam() == tempMinDiff);
                    tempAltInput[13] = tempClosest.Collector().Description;
                    tempAltInput[14] = tempClosest.Collector().Description;
                    Array tempAltArray = tempAltInput;
                    // On the retry, the records from the first call are discarded and replaced by
                    // those of this call, each carrying the altered input copy.
                    ErrorIn = C8DLLObject.CalculateFromArray_DesignStr2(ref tempAltArray, ref tempOutputArray, ref tempDesignArray);
                    string[] tempAltValues = new string[tempAltInput.Length];
                    tempAltInput.CopyTo(tempAltValues, 0);
                    tempRecords.Clear();
                    tempRecords.AddRange(tempDesignArray.OfType<object>().Select(h => new CoilRecord { Text = h.ToString(), Cells = tempAltValues }));
                }
            }

            // A non-zero engine status puts the error text in pWarnIn and leaves pcpdtOut
            // untouched; the method still returns 0 on this path.
            if (ErrorIn != 0)
            {
                pWarnIn = ResourceStrings.GetString18() + Conversions.ToString(ErrorIn) + ResourceStrings.GetString19();
            }
            else
            {
                pWarnIn = Conversions.ToString(0);
                // Each design line is split on the GetString50 separator. Lines with a zero first
                // cell or a second cell below 1.8 are skipped, and every other line is completed
                // and appended to pcpdtOut.
                foreach (CoilRecord tempRecord in tempRecords)
                {
                    if (string.IsNullOrEmpty(tempRecord.Text))
                    {
                        continue;
                    }
                    string[] tempCells = Strings.Split(tempRecord.Text, ResourceStrings.GetString50(), -1, CompareMethod.Binary);
                    if (Conversions.ToDouble(tempCells[0]) == 0d)
                    {
                        continue;
                    }
                    // The second cell is parsed as decimal with the GetString4 culture before the
                    // 1.8 test, so its separator must follow that culture.
                    if (Conversions.ToDouble(decimal.Parse(tempCells[1], new CultureInfo(ResourceStrings.GetString4()))) < 1.8)
                    {
                        continue;
                    }
                    string tempCheck = tempCells[10];
                    if (PRC_00_00_VerifyEmptyAndSt(ref tempCheck, tempRecord.Cells[23]))
                    {
                        // Internal volume in the GetString10 mode reads rows from cell 0 and the
                        // deduction from cell 8 of this line, with section, quantity and detail
                        // taken from the record's input copy. A failure writes the GetString51
                        // value to cell 11 and the error text to pWarnIn, but the row is still
                        // kept.
                        ErrorIn = C8DLL_CalculoVolumenInterno(ref tempRecord.Cells, ref tempCells, ref Vi, ResourceStrings.GetString10());
                        if (ErrorIn == 0)
                        {
                            tempCells[11] = Vi.ToString(new CultureInfo(ResourceStrings.GetString4()));
                        }
                        else
                        {
                            tempCells[11] = ResourceStrings.GetString51();
                            pWarnIn = ResourceStrings.GetString18() + Conversions.ToString(ErrorIn) + ResourceStrings.GetString19();
                        }
                        // Cells 12 and 13 take the manifold texts from the input copy; the summary
                        // builder later uses them for positions 21 and 22.
                        tempCells[12] = tempRecord.Cells[13];
                        tempCells[13] = tempRecord.Cells[14];
                        // Reverse-mode dimensions for this line use cell 0 as a whole-number count
                        // (int.Parse throws on a fraction) and the route's flow. A null result
                        // fills cells 14 to 18 with the GetString27 value.
                        Tables.CoilDimensions tempDims = CoilSizing.CalculateDimensions(Tables.DimensionsCalcMode.Reverse, tempRecord.Cells[7], tempRecord.Cells[8], int.Parse(tempCells[0]), tempRecord.Cells[2], flow, tempRecord.Cells[1]);
                        tempCells[14] = tempDims != null ? tempDims.Width.ToString() : ResourceStrings.GetString27();
                        tempCells[15] = tempDims != null ? tempDims.TubeSpan.ToString() : ResourceStrings.GetString27();
                        tempCells[16] = tempDims != null ? tempDims.Pitch.ToString() : ResourceStrings.GetString27();
                        tempCells[17] = tempDims != null ? tempDims.FTA.ToString() : ResourceStrings.GetString27();
                        tempCells[18] = tempDims != null ? tempDims.FTB.ToString() : ResourceStrings.GetString27();
                        // Runs CalculateRow at level 2 on this line; a false result marks cell 19
                        // with the GetString51 value. Cells is passed by reference, so changes to
                        // the shared input copy reach later records.
                        if (!LookupTables.CalculateRow(2, ref OutputConfig.InputLineCount, ref tempRecord.Cells, ref OutputConfig.ResultLineCount, ref tempCells))
                        {
                            tempCells[19] = ResourceStrings.GetString51();
                        }
                        tempRowCount = Conversions.ToShort(tempRowCount + 1);
                        // Rows are stored from index 1 upward, each one being cells 0 to 20 joined
                        // with the GetString50 separator. pcpdtOut must be longer than the number
                        // of kept lines, or the write throws IndexOutOfRangeException.
                        PRC_20_20_SaveData_ColCList_ReturnArray(ref tempCells, ref pcpdtOut, tempRowCount, 21);
                    }
                }

                // On the air-side route with the GetString45 or GetString42 modality, rows are
                // kept when field 5 lies within 0.5 of the target outlet temperature in slot 19.
                // Unused null slots of pcpdtOut pass through the filter.
                if (calcKind == CalcKind.Alternate)
                {
                    double tempTarget = double.Parse(pcpdtIn[19].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), CultureInfo.InvariantCulture);
                    if (pcpdtIn[1] == ResourceStrings.GetString45() || pcpdtIn[1] == ResourceStrings.GetString42())
                    {
                        // Fields are split on ';' here and parsed with cEnglishCultureInfo.
                        string[] tempMatching = pcpdtOut.Where(h => h == null || Math.Abs(double.Parse(h.Split(new char[] { ';' })[5], cEnglishCultureInfo) - tempTarget) <= 0.5).ToArray();
                        // If rows exist but none is close enough, the flow is retargeted: the row
                        // with the smallest field 5 supplies its field 3 × 1000 as the new flow.
                        // For example, field 5 values of 27.0, 24.5 and 25.8 pick the 24.5 row,
                        // and a field 3 of 11.2 gives a flow of 11200.
                        if (tempMatching.Where(h => h != null).Count() == 0 && pcpdtOut.Any(h => h != null))
                        {
                            List<OutcomePosition<double, double>> tempOutcomes = pcpdtOut.Where(h => h != null).Select(h =>
                            {
                                string[] tempParts = Strings.Split(h, ResourceStrings.GetString50(), -1, CompareMethod.Binary);
                                return new OutcomePosition<double, double>(double.Parse(tempParts[5], cEnglishCultureInfo), double.Parse(tempParts[3], cEnglishCultureInfo));
                            }).ToList();
                            double tempMinimum = tempOutcomes.Min(h => h.Outcome());
                            double tempNewFlow = tempOutcomes.First(h => h.Outcome() == tempMinimum).Position() * 1000d;
                            // Before recursing, slot 19 becomes the GetString25 value and
                            // pcpsInitSt0[1] the new numeric flow, which the inner call reads as a
                            // given flow. Capacity is restored from capacityRef, and both
                            // manifolds go back to the GetString21 marker so diameters are derived
                            // anew.
                            pcpdtIn[19] = ResourceStrings.GetString25();
                            pcpsInitSt0[1] = tempNewFlow.ToString();
                            pcpsInitSt0[3] = capacityRef.ToString();
                            pcpdtIn[13] = pcpdtIn[14] = ResourceStrings.GetString21();
                            string[] tempRecalc = new string[pcpdtOut.Length];
                            // The recursive call writes into a fresh array of the same length.
                            // Only if it returns 0 are its rows kept, within a wider 1.0 band
                            // around the original target, and the method then returns at once,
                            // skipping the thickness filter and the per-variant rating below.
                            if (PRC_20_10_SaveData_ColCList_Coil_Array(ref pcpdtIn, ref pcpsInitSt0, ref tempRecalc, ref pWarnIn, ref pcpdtInt) == 0)
                            {
                                pcpdtOut = tempRecalc.Where(h => h == null || Math.Abs(double.Parse(h.Split(new char[] { ';' })[5], cEnglishCultureInfo) - tempTarget) <= 1d).ToArray();
                                PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 0;
                                return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
                            }
                        }
                        // Otherwise the rows within 0.5, plus null slots, replace pcpdtOut, which
                        // may leave no rows at all.
                        pcpdtOut = tempMatching;
                    }
                }

                // Thickness from slot 9 is parsed with cCultureUS and passed to RecordFilter with
                // the fixed thickness list 1.8 to 3.2; an empty slot passes 0.
                double tempThickness = 0d;
                if (!string.IsNullOrEmpty(pcpdtIn[9]))
                {
                    tempThickness = double.Parse(pcpdtIn[9], cCultureUS);
                }
                List<string> tempFiltered = RecordFilter.FilterRecords(pcpdtOut, new double[] { 1.8, 2d, 2.1, 2.3, 2.5, 2.8, 3d, 3.2 }, tempThickness);
                List<string> tempLines = new List<string>();
                string[] tempVariant = new string[pcpdtIn.Length];
                pcpdtIn.CopyTo(tempVariant, 0);
                // Each filtered row is rated again. Its fields, split on ';' with the
                // GetString24-to-GetString23 swap, overwrite a copy of the input: field 0 goes to
                // slot 10, field 1 to slot 9, field 2 to slot 11 and field 8 to slot 12. The
                // engine then runs a plain calculation into a new 301-slot array.
                for (int i = 0; i < tempFiltered.Count; i++)
                {
                    string[] tempFields = tempFiltered[i].Split(new char[] { ';' }).Select(h => h.Replace(ResourceStrings.GetString24(), ResourceStrings.GetString23())).ToArray();
                    tempVariant[9] = tempFields[1];
                    tempVariant[11] = tempFields[2];
                    tempVariant[10] = tempFields[0];
                    tempVariant[12] = tempFields[8];
                    Array tempVariantArray = tempVariant;
                    Array tempVariantResult = new string[301];
                    C8DLLObject.CalculateFromArray(ref tempVariantArray, ref tempVariantResult);
                    // Non-null results become strings and nulls stay null, so indices keep
                    // matching the engine layout.
                    string[] tempResultValues = tempVariantResult.Cast<object>().Select(h => h != null ? h.ToString() : null).ToArray();
                    string[] tempSummary = new string[tempResultValues.Length];
                    // The summary is mapped using the modality from the variant's slot 1. Slots 23
                    // to 25 filled by TransSaveDataFile are overwritten below with the circuit
                    // count and load rates.
                    TransSaveDataFile((EC6CalcModalities)Enum.Parse(typeof(EC6CalcModalities), (string)tempVariantArray.GetValue(1)), ref tempResultValues, ref tempSummary);

                    // Applies the same circuit-count rule as the rating route to the variant's
                    // model and tube text.
                    string tempModelCode = tempVariant[2];
                    string tempTubes = tempVariant[8];
                    LookupTables.DetailRow tempDetail = LookupTables.DetailRows.SingleOrDefault(h => h.Description == tempModelCode);
                    int tempCircuits = 0;
                    if (tempDetail.Description != null && tempDetail.Margin != null)
                    {
                        string tempPrefix = Strings.Left(tempTubes, 2);
                        if (tempPrefix == null)
                        {
                            tempPrefix = ResourceStrings.GetString8();
                        }
                        if (tempPrefix == ResourceStrings.GetString30())
                        {
                            tempCircuits = int.Parse(Strings.Mid(tempTubes, 4).Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            tempCircuits = (int)Math.Round(double.Parse(tempTubes.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture) / double.Parse(tempDetail.Limit.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture), 0);
                        }
                    }
                    tempSummary[23] = tempCircuits.ToString();
                    double tempLoadRate1 = 0d;
                    double tempLoadRate2 = 0d;
                    QuoteCalculator.ResolveLoadRates(pcpdtIn[1], pcpdtIn[2], out tempLoadRate1, out tempLoadRate2);
                    tempSummary[24] = Math.Round(tempLoadRate1, 2).ToString(CultureInfo.InvariantCulture);
                    tempSummary[25] = Math.Round(tempLoadRate2, 2).ToString(CultureInfo.InvariantCulture);

                    // Summary positions 1 to 25 are joined, each preceded by the GetString50
                    // separator. Positions 21 and 22 are replaced by the manifold texts from
                    // fields 12 and 13, and null values are written as the GetString8 value.
                    StringBuilder tempLine = new StringBuilder();
                    for (int cntr = 1; cntr <= 25; cntr++)
                    {
                        string tempValue = tempSummary[cntr];
                        if (cntr == 21)
                        {
                            tempValue = tempFields[12].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
                        }
                        else if (cntr == 22)
                        {
                            tempValue = tempFields[13].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
                        }
                        tempLine.Append(ResourceStrings.GetString50() + (tempValue ?? ResourceStrings.GetString8()));
                    }
                    // Only variants whose result slot 12 does not exceed capacityRef are kept: 950
                    // against 1000 stays, 1010 is dropped. The parse uses the current culture.
                    if (double.Parse(tempResultValues[12]) <= capacityRef)
                    {
                        // Each kept line is the filtered row, the GetString52 text, the joined
                        // summary and the GetString53 text, with the GetString23-to-GetString24
                        // swap applied to the whole. Substring(1) drops the first character of the
                        // summary, where the first separator was appended.
                        tempLines.Add((tempFiltered[i] + ResourceStrings.GetString52() + tempLine.ToString().Substring(1).Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()) + ResourceStrings.GetString53()).Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()));
                    }
                }
                // A null at index 0 keeps the rows starting at index 1, matching the other output
                // paths. Rows dropped by the capacity screen leave no gaps.
                tempLines.Insert(0, null);
                pcpdtOut = tempLines.ToArray();
            }

            PRC_20_10_SaveData_ColCList_Coil_ArrayReturn = 0;
            return PRC_20_10_SaveData_ColCList_Coil_ArrayReturn;
        }

        //Guarda en array de salida
        private void PRC_20_20_SaveData_ColCList_ReturnArray(ref string[] pInputArray, ref string[] pAuxArray, short pDataStart, short pDataEnds)
        {
            // Joins pInputArray[0] to pInputArray[pDataEnds − 1] with the GetString50 separator
            // into pAuxArray[pDataStart]; with pDataEnds 21 that is cells 0 to 20. Any earlier
            // text in that slot is replaced.
            short cntr;
            pAuxArray[pDataStart] = pInputArray[0];
            for (cntr = 1; cntr <= pDataEnds - 1; cntr++)
            {
                pAuxArray[pDataStart] = pAuxArray[pDataStart] + ResourceStrings.GetString50() + pInputArray[cntr];
            }
        }

        //11/08/2022 Listas de desplegable
        public short C8DLL_ListaGeometrias(EC6CalcModalities pModality, ref string[] pOutputArray)
        {
            // Lets the engine fill an array with geometry entries for a modality and returns its
            // status. The array is passed as System.Array by reference, and the possibly replaced
            // reference is read back.
            short status = 0;
            Array pcdvArray_In = pOutputArray;
            status = C8DLLObject.GeometriesList(pModality, ref pcdvArray_In);
            // OfType<object>() drops null elements, so the returned array can be shorter than the
            // one passed in, and entries after a gap move to lower indices.
            pOutputArray= pcdvArray_In.OfType<object>().Select(h=> { return h.ToString(); }).ToArray();
            return status;
        }

        // 01/09/2022 Materiales coil
        public short C8DLL_ListaMateriales(ref string[] pOutputArray)
        {
            // Uses the same fill-and-convert pattern for the material list, with the same dropping
            // of null elements.
            short status = 0;
            Array pcdvArray_In = pOutputArray;
            status = C8DLLObject.MaterialsList(ref pcdvArray_In);
            pOutputArray = pcdvArray_In.OfType<object>().Select(h => { return h.ToString(); }).ToArray();
            return status;
        }

        //11/08/2022 Lsita de colectores
        public short C8DLL_ListaColectores(ref string[] pOutputArray)
        {
            // Uses the same pattern for manifolds; the engine's status is converted to short with
            // Conversions.ToShort.
            short status = 0;
            Array pcdvArray_In = pOutputArray;
            status = Conversions.ToShort(C8DLLObject.ManifoldsList(ref pcdvArray_In));
            pOutputArray = pcdvArray_In.OfType<object>().Select(h => { return h.ToString(); }).ToArray();
            return status;
        }

        //11/08/2022 Lista de fluidos
        public short C8DLL_ListaFluidos(EC6FluidTypes pFluidType, ref string[] pOutputArray)
        {
            // Uses the same pattern for fluids of one EC6FluidTypes kind.
            short status = 0;
            Array pcdvArray_In = pOutputArray;
            status = C8DLLObject.FluidsList(pFluidType, ref pcdvArray_In);
            pOutputArray = pcdvArray_In.OfType<object>().Select(h => { return h.ToString(); }).ToArray();
            return status;
        }

        //Avisos
        public short C8DLL_TieneAvisos()
        {
            // Returns the engine's warning indicator; C8DLL_ObtenAviso then reads single warnings
            // by position.
            return C8DLLObject.HasWarnings();
        }

        /// <summary>
        /// Converts the engine's warning at position pContador to text with Conversions.ToString.
        /// </summary>
        public string C8DLL_ObtenAviso(short pContador)
        {
            return Conversions.ToString(C8DLLObject.GetWarning(pContador));
        }

        /// <summary>
        /// Calculate the array of the exchanger with the coil calculation dll, with array input, result array, and string if error.
        /// </summary>
        /// <param name="pInputData">The input array</param>
        /// <param name="pResult">The output array</param>
        /// <param name="pError">The error string if the function result is false.</param>
        /// <returns>Boolean for the result.</returns>
        public bool C8DLL_Calculate(ref string[] pInputData, ref string[] pResult, ref string pError)
        {
            // Rewrites every non-null input slot with the GetString24-to-GetString23 swap, which
            // changes the caller's array, then maps it into the engine layout before initialising.
            // pInputData needs at least 62 slots, since slots up to 61 are read, and slots 40 to
            // 51 are read on the design route. After initialisation and the licence check, slot 28
            // selects the rating route (GetString9), the design route (GetString10) or neither;
            // neither returns false with pError unchanged.
            bool C8DLL_CalculateReturn = false;

            // Engine-side buffers: 31 slots for flow and capacity data, 71 for the main engine
            // input and 11 for dimension values, all filled from index 1 by the mapping methods.
            string[] pcLst1k4Array_F_01 = new string[31];
            string[] pcLst1k4Array_F_02 = new string[71];
            string[] pcLstdt1Array = new string[11];

            for (int i = 0; i < pInputData.Length; i++)
            {
                if (pInputData[i] != null)
                {
                    pInputData[i] = pInputData[i].Replace(ResourceStrings.GetString24(), ResourceStrings.GetString23());
                }
            }

            // Runs before the engine state is checked, so tables are loaded and pInputData is
            // mapped even when initialisation then fails.
            this.PRC_10_00_SaveData_InputArray(ref pInputData, ref pcLst1k4Array_F_02, ref pcLstdt1Array);

            //Inicializa el dll si no esta inicializado
            bool initialised;
            // The registry lookup and Init happen only while the engine is not yet initialised;
            // later calls reuse it.
            if (C8DLL_InitializacionHecha())
            {
                initialised = true;
            }
            else
            {
                initialised = C8DLL_Inicializa_iDLL(Application.StartupPath, ref pError);
            }
            if (initialised)
            {
                // PRC_00_10_Activate_License returns a boxed bool that
                // ConditionalCompareObjectEqual compares with false. A missing licence code
                // returns false with its message already in pError.
                if (Operators.ConditionalCompareObjectEqual(PRC_00_10_Activate_License(ref pInputData, ref pError), false, false))
                {
                    C8DLL_CalculateReturn = false;
                    return C8DLL_CalculateReturn;
                }
                // Slot 28 is compared exactly here, while StarJob upper-cases it first.
                if (pInputData[28] == ResourceStrings.GetString9()) //Cartucho A
                {
                    C8DLL_OcultarMensajes(false);
                    int calcStatus = PRC_20_10_SaveData_ColCListFile(ref pcLst1k4Array_F_02, ref pResult, ref pError, ref pcLstdt1Array);
                    // Result slots 21 and 22 keep only the trimmed text before the first '[' when
                    // they contain the GetString54 text. Every result slot then gets the
                    // GetString23-to-GetString24 swap, the reverse of the input swap.
                    if (pResult[21] != null && pResult[21].Contains(ResourceStrings.GetString54()))
                    {
                        pResult[21] = pResult[21].Split(new char[] { '[' })[0].Trim();
                    }
                    if (pResult[22] != null && pResult[22].Contains(ResourceStrings.GetString54()))
                    {
                        pResult[22] = pResult[22].Split(new char[] { '[' })[0].Trim();
                    }

                    for (int i = 0; i < pResult.Length; i++)
                    {
                        if (pResult[i] != null)
                        {
                            pResult[i] = pResult[i].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
                        }
                    }

                    // On the rating route, a non-zero status comes only from the CheckLicense
                    // stop. The error text combines the status, the GetString55 separator and the
                    // message that route left in pError.
                    if (calcStatus != 0)
                    {
                        pError = string.Concat(ResourceStrings.GetString18(), Conversions.ToString(calcStatus), ResourceStrings.GetString55(), pError, ResourceStrings.GetString19());
                        C8DLL_CalculateReturn = false;
                    }
                    else
                    {
                        pError = ResourceStrings.GetString25();
                        C8DLL_CalculateReturn = true;
                    }
                }
                else if (pInputData[28] == ResourceStrings.GetString10()) //Cartucho B
                {
                    // Sets level 3 for the design route; StarJob uses only 1 and 2.
                    // PRC_20_00_SaveData_ColCListFile fills the flow and capacity array from the
                    // caller's slots 40 to 51.
                    OutputConfig.Level = 3;
                    PRC_20_00_SaveData_ColCListFile(ref pInputData, ref pcLst1k4Array_F_01);
                    // pResult is passed by reference and may come back as a new array of a
                    // different length, with a null at index 0 followed by the kept rows.
                    int calcStatus = PRC_20_10_SaveData_ColCList_Coil_Array(ref pcLst1k4Array_F_02, ref pcLst1k4Array_F_01, ref pResult, ref pError, ref pcLstdt1Array);
                    if (calcStatus == 0)
                    {
                        pError = ResourceStrings.GetString25();
                    }
                    else
                    {
                        pError = string.Concat(ResourceStrings.GetString18(), Conversions.ToString(calcStatus), ResourceStrings.GetString55(), pError, ResourceStrings.GetString19());
                    }
                    C8DLL_CalculateReturn = calcStatus == 0;
                }
                else
                {
                    C8DLL_CalculateReturn = false;
                }
            }
            else
            {
                // An initialisation failure wraps whatever pError holds in the GetString18 and
                // GetString19 texts. If the registry lookup failed, that is the caller's original
                // pError.
                pError = ResourceStrings.GetString18() + pError + ResourceStrings.GetString19();
            }
            return C8DLL_CalculateReturn;
        }

        /// <summary>
        /// Reloads the code table and builds a code from slot 5 upper-cased, the GetString27 text
        /// and slot 6 after the GetString23-to-GetString24 swap. Returns a boxed true when any
        /// entry's Factor equals that code exactly, and a boxed false with the GetString56 message
        /// otherwise.
        /// </summary>
        private object PRC_00_10_Activate_License(ref string[] pInputArray, ref string pError)
        {
            object PRC_00_10_Activate_LicenseReturn = null;
            //Evalua si existe licencia
            LookupTables.LoadCodes();
            string tempAgJabLiCode = Strings.UCase(pInputArray[5]) + ResourceStrings.GetString27() + pInputArray[6].Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24());
            if (!LookupTables.CodeEntries.Where(h => (h.Factor ?? ResourceStrings.GetString8()) == (tempAgJabLiCode ?? ResourceStrings.GetString8())).Any())
            {
                //No tiene licencia-desactivado
                pError = ResourceStrings.GetString56();
                PRC_00_10_Activate_LicenseReturn = false;
            }
            else
            {
                //Activado
                PRC_00_10_Activate_LicenseReturn = true;
            }
            return PRC_00_10_Activate_LicenseReturn;
        }

        /// <summary>
        /// Builds the internal volume through QuoteCalculator.BuildCalculationRecord. The
        /// GetString9 mode takes rows and deduction from input slots 10 and 12; any other mode
        /// takes them from cells 0 and 8 of a design line. Section, quantity and detail come from
        /// input slots 8, 7 and 2 in both modes. Returns 0 with the volume, or 1 with
        /// pVolumenInterno set to 0.
        /// </summary>
        public short C8DLL_CalculoVolumenInterno(ref string[] pInputArray, ref string[] pOutputArray, ref double pVolumenInterno, string pModo)
        {
            short C8DLL_CalculoVolumenInternoReturn = 0;
            bool recorded;
            double volume = 0;
            string sectionSpec = null;
            string tempLog;
            string mode = pModo;
            if (mode == null)
            {
                mode = ResourceStrings.GetString8();
            }
            string rowsText, quantityText, detailCode, deductionText;
            if (mode == ResourceStrings.GetString9())
            {
                sectionSpec = pInputArray[8];
                rowsText = pInputArray[10];
                quantityText = pInputArray[7];
                deductionText = pInputArray[12];
                detailCode = pInputArray[2];
                tempLog = string.Concat(ResourceStrings.GetString57(), sectionSpec, ResourceStrings.GetString55(), pInputArray[10], ResourceStrings.GetString55(), pInputArray[12], ResourceStrings.GetString58());
                recorded = QuoteCalculator.BuildCalculationRecord(sectionSpec, rowsText, quantityText, deductionText, detailCode, ref volume, ref tempLog);
            }
            else
            {
                sectionSpec = pInputArray[8];
                rowsText = pOutputArray[0];
                quantityText = pInputArray[7];
                deductionText = pOutputArray[8];
                detailCode = pInputArray[2];
                tempLog = string.Concat(ResourceStrings.GetString57(), sectionSpec, ResourceStrings.GetString55(), pInputArray[10], ResourceStrings.GetString55(), pInputArray[12], ResourceStrings.GetString58());
                recorded = QuoteCalculator.BuildCalculationRecord(sectionSpec, rowsText, quantityText, deductionText, detailCode, ref volume, ref tempLog);
            }
            if (recorded)
            {
                pVolumenInterno = volume;
            }
            else
            {
                pVolumenInterno = 0d;
            }
            C8DLL_CalculoVolumenInternoReturn = Conversions.ToShort(recorded ? 0 : 1);
            return C8DLL_CalculoVolumenInternoReturn;
        }

        /// <summary>
        /// Lays out the coil from a count, rows, detail code and manifolds, then writes De, Di, Ds,
        /// Tint and Text to pDimensiones 1 to 5 whether or not the layout succeeded. Returns 0 on
        /// success and -1 otherwise. The GetString9 mode reads its inputs from the rating route's
        /// engine output at modality-dependent indices; any other mode reads input slots and a
        /// design line's cells 0, 12 and 13.
        /// </summary>
        public short C8DLL_CalculoDimensiones(ref string[] pInputArray, ref string[] pOutputArray, ref string[] pDimensiones, string pModo)
        {
            bool laidOut;
            string gasManifold = null;
            string countText = null;
            string rowsText = null;
            string detailCode = null;
            string liquidManifold = null;
            bool outerSizeGiven;

            double De = 0d;
            double Di = 0d;
            double Ds = 0d;
            double Tint = 0d;
            double Text = 0d;
            string mode = pModo;
            if (mode == null)
            {
                mode = ResourceStrings.GetString8();
            }
            if (mode == ResourceStrings.GetString9())
            {
                // Indices per modality for count, rows, detail, gas and liquid are: heating
                // 76/72/44/86/90, cooling 78/74/46/88/92, condensing 80/76/48/90/94, and direct
                // expansion 82/78/50 with no gas manifold. An unknown modality leaves all five
                // null.
                string modality = pInputArray[1];
                if (modality == Conversions.ToString((int)EC6CalcModalities.calcHeating))
                {
                    countText = pOutputArray[76];
                    rowsText = pOutputArray[72];
                    detailCode = pOutputArray[44];
                    gasManifold = pOutputArray[86];
                    liquidManifold = pOutputArray[90];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcCooling))
                {
                    countText = pOutputArray[78];
                    rowsText = pOutputArray[74];
                    detailCode = pOutputArray[46];
                    gasManifold = pOutputArray[88];
                    liquidManifold = pOutputArray[92];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcCondensing))
                {
                    countText = pOutputArray[80];
                    rowsText = pOutputArray[76];
                    detailCode = pOutputArray[48];
                    gasManifold = pOutputArray[90];
                    liquidManifold = pOutputArray[94];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcDirectExpansion))
                {
                    countText = pOutputArray[82];
                    rowsText = pOutputArray[78];
                    detailCode = pOutputArray[50];
                    gasManifold = ResourceStrings.GetString25();
                    liquidManifold = pOutputArray[92];
                }

                // A value in input slot 60 means outer sizes are given: Tint from slot 61 and Text
                // from slot 60 feed the large-sheet layout, and the count read above is kept. On
                // the rating route the input is the array PRC_10_00_SaveData_InputArray builds,
                // which never sets slots 60 and 61, so that call takes the other branch.
                if (!string.IsNullOrEmpty(pInputArray[60]))
                {
                    Tint = Conversions.ToDouble(Convert.ToDecimal(pInputArray[61]));
                    Text = Conversions.ToDouble(Convert.ToDecimal(pInputArray[60]));
                    outerSizeGiven = true;
                }
                else
                {
                    // Tube text with the GetString30 prefix carries the count from its fourth
                    // character and leaves Di at 0. Otherwise the count becomes the GetString60
                    // value and the tube text is read as Di. De comes from the width in slot 7,
                    // and Convert.ToDecimal uses the current culture and throws on non-numeric
                    // text.
                    string tempPrefix = Strings.Left(pInputArray[8], 2);
                    if (tempPrefix == null)
                    {
                        tempPrefix = ResourceStrings.GetString8();
                    }
                    if (tempPrefix == ResourceStrings.GetString30())
                    {
                        countText = Strings.Mid(pInputArray[8], 4);
                    }
                    else
                    {
                        countText = ResourceStrings.GetString60();
                        Di = Conversions.ToDouble(Convert.ToDecimal(pInputArray[8]));
                    }
                    De = Conversions.ToDouble(Convert.ToDecimal(pInputArray[7]));
                    outerSizeGiven = false;
                }
            }
            else
            {
                // Design-line mode takes the count from input slot 8, rows from cell 0 and the
                // detail code from input slot 2. Heating, cooling and condensing all take
                // manifolds from cells 12 and 13.
                countText = pInputArray[8];
                rowsText = pOutputArray[0];
                detailCode = pInputArray[2];
                string modality = pInputArray[1];
                if (modality == Conversions.ToString((int)EC6CalcModalities.calcHeating))
                {
                    gasManifold = pOutputArray[12];
                    liquidManifold = pOutputArray[13];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcCooling))
                {
                    gasManifold = pOutputArray[12];
                    liquidManifold = pOutputArray[13];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcCondensing))
                {
                    gasManifold = pOutputArray[12];
                    liquidManifold = pOutputArray[13];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcDirectExpansion))
                {
                    gasManifold = ResourceStrings.GetString25();
                    liquidManifold = pOutputArray[13];
                }

                if (!string.IsNullOrEmpty(pInputArray[60]))
                {
                    Tint = Conversions.ToDouble(Convert.ToDecimal(pInputArray[61]));
                    Text = Conversions.ToDouble(Convert.ToDecimal(pInputArray[60]));
                    outerSizeGiven = true;
                }
                else
                {
                    string tempPrefix = Strings.Left(pInputArray[8], 2);
                    if (tempPrefix == null)
                    {
                        tempPrefix = ResourceStrings.GetString8();
                    }
                    if (tempPrefix == ResourceStrings.GetString30())
                    {
                        countText = Strings.Mid(pInputArray[8], 4);
                    }
                    else
                    {
                        countText = ResourceStrings.GetString60();
                        Di = Conversions.ToDouble(Convert.ToDecimal(pInputArray[8]));
                    }
                    De = Conversions.ToDouble(Convert.ToDecimal(pInputArray[7]));
                    outerSizeGiven = false;
                }
            }

            // Given outer sizes use CalculateLargeSheetLayout; otherwise CalculateSheetLayout is
            // used, which also takes detailCode by reference. Both receive all five sizes by
            // reference.
            if (outerSizeGiven)
            {
                laidOut = QuoteCalculator.CalculateLargeSheetLayout(countText, rowsText, detailCode, gasManifold, liquidManifold, ref De, ref Di, ref Ds, ref Tint, ref Text);
            }
            else
            {
                laidOut = QuoteCalculator.CalculateSheetLayout(countText, rowsText, ref detailCode, gasManifold, liquidManifold, ref De, ref Di, ref Ds, ref Tint, ref Text);
            }


            if (laidOut)
            {
                pDimensiones[1] = Convert.ToString(De);
                pDimensiones[2] = Convert.ToString(Di);
                pDimensiones[3] = Convert.ToString(Ds);
                pDimensiones[4] = Convert.ToString(Tint);
                pDimensiones[5] = Convert.ToString(Text);
            }
            else
            {
                pDimensiones[1] = Convert.ToString(De);
                pDimensiones[2] = Convert.ToString(Di);
                pDimensiones[3] = Convert.ToString(Ds);
                pDimensiones[4] = Convert.ToString(Tint);
                pDimensiones[5] = Convert.ToString(Text);
            }
            return Conversions.ToShort(laidOut ? 0 : -1);
        }

        public short C8DLL_CalculoDimensionesEntrada(ref string[] pInputArray, ref string[] pInputArray2, ref string[] pDimensiones)
        {
            // Lays out the coil from the engine input itself rather than from engine output; the
            // rating route calls it before and after manifold selection. Returns -1 without
            // touching pDimensiones when either manifold slot holds the GetString21 marker.
            // Otherwise the count, width and Di come from slots 7 and 8 and the manifolds from 13
            // and 14, and the five sizes are written whether the layout succeeds (0) or not (-1).
            short C8DLLCalculoDimEntradaReturn = 0;
            bool laidOut;
            string detailCode;
            string deductionText;
            string countText = null;
            string rowsText = pInputArray[10];
            string gasManifold = null;
            string liquidManifold = null;
            bool outerSizeGiven;
            double De;
            double Di = 0d;
            double Ds = 0d;
            double Tint = 0d;
            double Text = 0d;
            if (pInputArray[13] == ResourceStrings.GetString21() || pInputArray[14] == ResourceStrings.GetString21())
            {
                C8DLLCalculoDimEntradaReturn = -1;
            }
            else
            {
                string tempPrefix = Strings.Left(pInputArray[8], 2);
                if (tempPrefix == null)
                {
                    tempPrefix = ResourceStrings.GetString8();
                }
                if (tempPrefix == ResourceStrings.GetString30())
                {
                    countText = Strings.Mid(pInputArray[8], 4);
                }
                else
                {
                    countText = ResourceStrings.GetString60();
                    Di = Conversions.ToDouble(Convert.ToDecimal(pInputArray[8]));
                }
                // Slots 7 and 12 must be numeric text in the current culture, since
                // Convert.ToDecimal throws otherwise.
                De = Conversions.ToDouble(Convert.ToDecimal(pInputArray[7]));
                deductionText = Conversions.ToString(Convert.ToDecimal(pInputArray[12]));
                detailCode = pInputArray[2];
                string modality = pInputArray[1];
                if (modality == Conversions.ToString((int)EC6CalcModalities.calcHeating))
                {
                    gasManifold = pInputArray[13];
                    liquidManifold = pInputArray[14];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcCooling))
                {
                    gasManifold = pInputArray[13];
                    liquidManifold = pInputArray[14];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcCondensing))
                {
                    gasManifold = pInputArray[13];
                    liquidManifold = pInputArray[14];
                }
                else if (modality == Conversions.ToString((int)EC6CalcModalities.calcDirectExpansion))
                {
                    gasManifold = ResourceStrings.GetString25();
                    liquidManifold = pInputArray[14];
                }

                // pInputArray2 is the dimension array: its slot 1 (the caller's slot 61) is Tint
                // and slot 2 (the caller's slot 60) is Text, which selects the large-sheet layout.
                // De stays the width read above.
                if (!string.IsNullOrEmpty(pInputArray2[1]))
                {
                    Tint = Conversions.ToDouble(Convert.ToDecimal(pInputArray2[1]));
                    Text = Conversions.ToDouble(Convert.ToDecimal(pInputArray2[2]));
                    outerSizeGiven = true;
                }
                else
                {
                    string tempPrefix2 = Strings.Left(pInputArray[8], 2);
                    if (tempPrefix2 == null)
                    {
                        tempPrefix2 = ResourceStrings.GetString8();
                    }
                    if (tempPrefix2 == ResourceStrings.GetString30())
                    {
                        countText = Strings.Mid(pInputArray[8], 4);
                    }
                    else
                    {
                        countText = ResourceStrings.GetString60();
                        Di = Conversions.ToDouble(Convert.ToDecimal(pInputArray[8]));
                    }
                    De = Conversions.ToDouble(Convert.ToDecimal(pInputArray[7]));
                    outerSizeGiven = false;
                }
                if (outerSizeGiven)
                {
                    laidOut = QuoteCalculator.CalculateLargeSheetLayout(countText, rowsText, detailCode, gasManifold, liquidManifold, ref De, ref Di, ref Ds, ref Tint, ref Text);
                }
                else
                {
                    laidOut = QuoteCalculator.CalculateSheetLayout(countText, rowsText, ref detailCode, gasManifold, liquidManifold, ref De, ref Di, ref Ds, ref Tint, ref Text);
                }

                if (laidOut)
                {
                    pDimensiones[1] = Convert.ToString(De);
                    pDimensiones[2] = Convert.ToString(Di);
                    pDimensiones[3] = Convert.ToString(Ds);
                    pDimensiones[4] = Convert.ToString(Tint);
                    pDimensiones[5] = Convert.ToString(Text);
                }
                else
                {
                    pDimensiones[1] = Convert.ToString(De);
                    pDimensiones[2] = Convert.ToString(Di);
                    pDimensiones[3] = Convert.ToString(Ds);
                    pDimensiones[4] = Convert.ToString(Tint);
                    pDimensiones[5] = Convert.ToString(Text);
                }
                C8DLLCalculoDimEntradaReturn = Conversions.ToShort(laidOut ? 0 : -1);
            }
            return C8DLLCalculoDimEntradaReturn;
        }

        //Prepara el array de entrada para el dll
        private void PRC_10_00_SaveData_InputArray(ref string[] pInputArray, ref string[] pOutputArray, ref string[] pDimArray)
        {
            // Maps the caller's input into the engine layout. Most slots are copied directly. The
            // model and manifolds become display text through LookupDisplay, slot 4 is derived
            // from the model, slot 37 from the pipe type, and the modality decides which of slots
            // 22 to 34 are copied or fixed. Slots 61, 60 and 28 go to the dimension array at 1, 2
            // and 9.
            LookupTables.LoadDetails();
            LookupTables.LoadExtended();
            LookupTables.LoadScale();
            pOutputArray[1] = pInputArray[1];
            string tempLabel = ResourceStrings.GetString61();
            string tempValue = pInputArray[2];
            pOutputArray[2] = LookupTables.LookupDisplay(ref tempLabel, ref tempValue);
            pOutputArray[3] = ResourceStrings.GetString62();

            string tempModel = pOutputArray[2];
            // Slot 4 follows from the displayed model name; a model matching none of the listed
            // names leaves slot 4 null.
            if (tempModel == ResourceStrings.GetString63() || tempModel == ResourceStrings.GetString64())
            {
                pOutputArray[4] = ResourceStrings.GetString72();
            }
            else if (tempModel == ResourceStrings.GetString65() || tempModel == ResourceStrings.GetString66())
            {
                pOutputArray[4] = ResourceStrings.GetString73();
            }
            else if (tempModel == ResourceStrings.GetString67())
            {
                pOutputArray[4] = ResourceStrings.GetString74();
            }
            else if (tempModel == ResourceStrings.GetString68())
            {
                pOutputArray[4] = ResourceStrings.GetString75();
            }
            else if (tempModel == ResourceStrings.GetString69())
            {
                pOutputArray[4] = ResourceStrings.GetString76();
            }
            else if (tempModel == ResourceStrings.GetString70())
            {
                pOutputArray[4] = ResourceStrings.GetString77();
            }
            else if (tempModel == ResourceStrings.GetString71())
            {
                pOutputArray[4] = ResourceStrings.GetString76();
            }

            pOutputArray[5] = pInputArray[5];
            pOutputArray[6] = pInputArray[6];
            // Empty width or tube text becomes the GetString25 value, which the design route
            // treats as absent.
            pOutputArray[7] = string.IsNullOrEmpty(pInputArray[7]) ? ResourceStrings.GetString25() : pInputArray[7];
            pOutputArray[8] = string.IsNullOrEmpty(pInputArray[8]) ? ResourceStrings.GetString25() : pInputArray[8];
            pOutputArray[9] = pInputArray[9];
            pOutputArray[10] = pInputArray[10];
            pOutputArray[11] = pInputArray[11];
            pOutputArray[12] = pInputArray[12];
            string tempGasLabel = ResourceStrings.GetString22();
            string tempGasValue = pInputArray[13];
            string tempGasCheck = pInputArray[13];
            if (tempGasCheck == null)
            {
                tempGasCheck = ResourceStrings.GetString8();
            }
            // The gas manifold becomes the GetString8 value when it equals the GetString78 text.
            // Otherwise both manifolds are looked up under the GetString22 label.
            if (tempGasCheck == ResourceStrings.GetString78())
            {
                pOutputArray[13] = ResourceStrings.GetString8();
            }
            else
            {
                pOutputArray[13] = LookupTables.LookupDisplay(ref tempGasLabel, ref tempGasValue);
            }
            string tempLiqLabel = ResourceStrings.GetString22();
            string tempLiqValue = pInputArray[14];
            pOutputArray[14] = LookupTables.LookupDisplay(ref tempLiqLabel, ref tempLiqValue);
            pOutputArray[15] = pInputArray[15];
            pOutputArray[16] = pInputArray[16];
            pOutputArray[17] = pInputArray[17];
            pOutputArray[18] = pInputArray[18];
            pOutputArray[19] = pInputArray[19];
            pOutputArray[20] = pInputArray[20];
            pOutputArray[21] = pInputArray[21];
            pOutputArray[24] = pInputArray[24];
            string tempPipeType = pInputArray[37];
            if (tempPipeType == null)
            {
                tempPipeType = ResourceStrings.GetString8();
            }
            // The pipe type maps GetString62 to GetString45 and GetString79 to GetString39; any
            // other text also gives GetString45.
            if (tempPipeType == ResourceStrings.GetString62())
            {
                pOutputArray[37] = ResourceStrings.GetString45();
            }
            else if (tempPipeType == ResourceStrings.GetString79())
            {
                pOutputArray[37] = ResourceStrings.GetString39();
            }
            else
            {
                pOutputArray[37] = ResourceStrings.GetString45();
            }
            pOutputArray[38] = pInputArray[38];
            pDimArray[1] = pInputArray[61];
            pDimArray[2] = pInputArray[60];
            pDimArray[9] = pInputArray[28];

            // Heating and cooling copy slots 22, 23 and 30 to 32, set slot 33 to the GetString8
            // value and slot 34 to the GetString25 value. Condensing, direct expansion, pump
            // evaporator and steam force slot 22 to "5". Pump evaporator also copies 23 to 27 and
            // sets 28 to 30 to the GetString25 value. An unknown modality leaves these slots
            // unset.
            string tempModality = pInputArray[1];
            if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcHeating) || tempModality == Conversions.ToString((int)EC6CalcModalities.calcCooling))
            {
                pOutputArray[22] = pInputArray[22];
                pOutputArray[23] = pInputArray[23];
                pOutputArray[30] = pInputArray[30];
                pOutputArray[31] = pInputArray[31];
                pOutputArray[32] = string.IsNullOrEmpty(pInputArray[32]) ? ResourceStrings.GetString8() : pInputArray[32];
                pOutputArray[33] = ResourceStrings.GetString8();
                pOutputArray[34] = ResourceStrings.GetString25();
            }
            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcCondensing))
            {
                pOutputArray[22] = Conversions.ToString(5);
                pOutputArray[23] = pInputArray[23];
                pOutputArray[30] = pInputArray[30];
                pOutputArray[31] = pInputArray[31];
                pOutputArray[32] = pInputArray[32];
                pOutputArray[33] = pInputArray[33];
                pOutputArray[34] = ResourceStrings.GetString25();
            }
            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcDirectExpansion))
            {
                // Direct expansion replaces the looked-up gas text with the raw liquid input, so
                // slot 13 carries the untranslated slot 14 value.
                pOutputArray[13] = pInputArray[14];
                pOutputArray[14] = pInputArray[14];
                pOutputArray[22] = Conversions.ToString(5);
                pOutputArray[23] = pInputArray[23];
                pOutputArray[30] = pInputArray[30];
                pOutputArray[31] = pInputArray[31];
                pOutputArray[32] = pInputArray[32];
                pOutputArray[33] = pInputArray[33];
                pOutputArray[34] = ResourceStrings.GetString25();
            }
            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcPumpEvaporator))
            {
                pOutputArray[22] = Conversions.ToString(5);
                pOutputArray[23] = pInputArray[23];
                pOutputArray[24] = pInputArray[24];
                pOutputArray[25] = pInputArray[25];
                pOutputArray[26] = pInputArray[26];
                pOutputArray[27] = pInputArray[27];
                pOutputArray[28] = ResourceStrings.GetString25();
                pOutputArray[29] = ResourceStrings.GetString25();
                pOutputArray[30] = ResourceStrings.GetString25();
            }
            else if (tempModality == Conversions.ToString((int)EC6CalcModalities.calcSteam))
            {
                pOutputArray[22] = Conversions.ToString(5);
                pOutputArray[23] = ResourceStrings.GetString8();
                pOutputArray[30] = pInputArray[30];
                pOutputArray[31] = pInputArray[31];
                pOutputArray[32] = pInputArray[32];
                pOutputArray[33] = pInputArray[33];
                pOutputArray[34] = ResourceStrings.GetString25();
            }
        }

        //Guarda en array de entrada para c8dll
        private void PRC_20_00_SaveData_ColCListFile(ref string[] pInputArray, ref string[] pOutputArray)
        {
            // Builds the flow and capacity array for the design route. Slot 1 is the caller's slot
            // 40 after the GetString24-to-GetString23 swap, read as a number in the current
            // culture and multiplied by 1000, so 12 becomes "12000". Slots 2 to 12 copy slots 41
            // to 51 unchanged.
            pOutputArray[1] = Conversions.ToString(Conversions.ToDouble(Strings.Replace(pInputArray[40], ResourceStrings.GetString24(), ResourceStrings.GetString23(), 1, -1, CompareMethod.Binary)) * 1000d);
            pOutputArray[2] = pInputArray[41];
            pOutputArray[3] = pInputArray[42];
            pOutputArray[4] = pInputArray[43];
            pOutputArray[5] = pInputArray[44];
            pOutputArray[6] = pInputArray[45];
            pOutputArray[7] = pInputArray[46];
            pOutputArray[8] = pInputArray[47];
            pOutputArray[9] = pInputArray[48];
            pOutputArray[10] = pInputArray[49];
            pOutputArray[11] = pInputArray[50];
            pOutputArray[12] = pInputArray[51];
        }

        //Guarda datos en array de resultado segun la modalidad
        private void TransSaveDataFile(EC6CalcModalities pAppModal, ref string[] pInputArray, ref string[] pOutputArray)
        {
            // Copies engine result slots into the caller-facing result layout. Slots 1, 2 and 11
            // (the internal volume from 200) are common to all modalities. Slots 3 to 22 come from
            // modality-specific indices; for heating, slot 3 comes from 21 and slot 22 from 90.
            // Modalities without a case here leave slots 3 to 22 unset. Slots 23 to 32 come from
            // the added slots 201 to 209, with slot 29 skipped.
            pOutputArray[1] = pInputArray[19];
            pOutputArray[2] = pInputArray[20];
            pOutputArray[11] = pInputArray[200];
            switch (pAppModal)
            {
                case EC6CalcModalities.calcHeating:
                    pOutputArray[3] = pInputArray[21];
                    pOutputArray[4] = pInputArray[31];
                    pOutputArray[5] = pInputArray[22];
                    pOutputArray[6] = pInputArray[26];
                    pOutputArray[7] = pInputArray[27];
                    pOutputArray[8] = pInputArray[28];
                    pOutputArray[9] = pInputArray[30];
                    pOutputArray[10] = pInputArray[114];
                    pOutputArray[12] = pInputArray[34];
                    pOutputArray[13] = pInputArray[35];
                    pOutputArray[14] = pInputArray[36];
                    pOutputArray[15] = pInputArray[37];
                    pOutputArray[16] = ResourceStrings.GetString8();
                    pOutputArray[17] = pInputArray[116];
                    pOutputArray[18] = pInputArray[117];
                    pOutputArray[19] = pInputArray[23];
                    pOutputArray[20] = pInputArray[24];
                    pOutputArray[21] = pInputArray[86];
                    pOutputArray[22] = pInputArray[90];
                    break;
                case EC6CalcModalities.calcCooling:
                    pOutputArray[3] = pInputArray[23];
                    pOutputArray[4] = pInputArray[33];
                    pOutputArray[5] = pInputArray[24];
                    pOutputArray[6] = pInputArray[28];
                    pOutputArray[7] = pInputArray[29];
                    pOutputArray[8] = pInputArray[30];
                    pOutputArray[9] = pInputArray[32];
                    pOutputArray[10] = pInputArray[117];
                    pOutputArray[12] = pInputArray[36];
                    pOutputArray[13] = pInputArray[37];
                    pOutputArray[14] = pInputArray[38];
                    pOutputArray[15] = pInputArray[39];
                    pOutputArray[16] = pInputArray[115];
                    pOutputArray[17] = pInputArray[120];
                    pOutputArray[18] = pInputArray[121];
                    pOutputArray[19] = pInputArray[25];
                    pOutputArray[20] = pInputArray[26];
                    pOutputArray[21] = pInputArray[88];
                    pOutputArray[22] = pInputArray[92];
                    break;
                case EC6CalcModalities.calcCondensing:
                    pOutputArray[3] = pInputArray[21];
                    pOutputArray[4] = pInputArray[31];
                    pOutputArray[5] = pInputArray[22];
                    pOutputArray[6] = pInputArray[26];
                    pOutputArray[7] = pInputArray[27];
                    pOutputArray[8] = pInputArray[28];
                    pOutputArray[9] = pInputArray[30];
                    pOutputArray[10] = pInputArray[124];
                    pOutputArray[12] = pInputArray[33];
                    pOutputArray[13] = pInputArray[36];
                    pOutputArray[14] = pInputArray[35];
                    pOutputArray[15] = pInputArray[39];
                    pOutputArray[16] = ResourceStrings.GetString8();
                    pOutputArray[17] = pInputArray[126];
                    pOutputArray[18] = pInputArray[127];
                    pOutputArray[19] = pInputArray[23];
                    pOutputArray[20] = pInputArray[24];
                    pOutputArray[21] = pInputArray[90];
                    pOutputArray[22] = pInputArray[94];
                    break;
                case EC6CalcModalities.calcDirectExpansion:
                    pOutputArray[3] = pInputArray[23];
                    pOutputArray[4] = pInputArray[33];
                    pOutputArray[5] = pInputArray[24];
                    pOutputArray[6] = pInputArray[28];
                    pOutputArray[7] = pInputArray[29];
                    pOutputArray[8] = pInputArray[30];
                    pOutputArray[9] = pInputArray[32];
                    pOutputArray[10] = pInputArray[122];
                    pOutputArray[12] = pInputArray[35];
                    pOutputArray[13] = pInputArray[37];
                    pOutputArray[14] = pInputArray[38];
                    pOutputArray[15] = pInputArray[41];
                    pOutputArray[16] = pInputArray[121];
                    pOutputArray[17] = ResourceStrings.GetString8();
                    pOutputArray[18] = pInputArray[127];
                    pOutputArray[19] = pInputArray[25];
                    pOutputArray[20] = pInputArray[26];
                    pOutputArray[21] = ResourceStrings.GetString8();
                    pOutputArray[22] = pInputArray[92];
                    break;
            }

            // De, Di, Tint and Text are rounded half to even through decimal, so 201.5 becomes 202
            // and 202.5 becomes 202; Ds and the sixth dimension are copied as text.
            // Convert.ToDecimal treats null as 0 and throws FormatException on text that is not a
            // number.
            pOutputArray[23] = Conversions.ToString(Math.Round(Convert.ToDecimal(pInputArray[201])));
            pOutputArray[24] = Conversions.ToString(Math.Round(Convert.ToDecimal(pInputArray[202])));
            pOutputArray[25] = pInputArray[203];
            pOutputArray[26] = Conversions.ToString(Math.Round(Convert.ToDecimal(pInputArray[204])));
            pOutputArray[27] = Conversions.ToString(Math.Round(Convert.ToDecimal(pInputArray[205])));
            pOutputArray[28] = pInputArray[206];
            pOutputArray[30] = pInputArray[207];
            pOutputArray[31] = pInputArray[208];
            pOutputArray[32] = pInputArray[209];
        }

        //Verifica para guardar
        private bool PRC_00_00_VerifyEmptyAndSt(ref string pInputStr, string pStrOutput)
        {
            return true;
        }

        /// <summary>
        /// Pairs one candidate design line from the engine (Text) with the input array it was
        /// computed from (Cells). The design route passes Cells by reference into
        /// C8DLL_CalculoVolumenInterno and CalculateRow.
        /// </summary>
        private class CoilRecord
        {
            public string Text;
            public string[] Cells;
        }

        /// <summary>
        /// Standard uses the flow given in pcpsInitSt0[1]. Alternate derives the flow from air flow
        /// and temperatures and turns on the outlet-temperature filtering.
        /// </summary>
        private enum CalcKind : int
        {
            Standard = 0,
            Alternate = 1,
        }

        /// <summary>
        /// Values are set explicitly; steam is 5 and pump evaporator 6, the reverse of their
        /// declaration order.
        /// </summary>
        public enum C8DLL_EC6CalcModalities : int
        {
            calcHeating = 1,
            calcCooling = 2,
            calcCondensing = 3,
            calcDirectExpansion = 4,
            calcPumpEvaporator = 6,
            calcSteam = 5,
            calcNotSet = 0,
        }

        /// <summary>
        /// Fluid kind codes with explicit values from 0 to 5, independent of declaration order.
        /// </summary>
        public enum C8DLL_EC6FluidTypes : int
        {
            flGasMixture = 4,
            flGasPure = 3,
            flLiquidMixture = 2,
            flLiquidPure = 1,
            flNotSet = 0,
            flRefrigerant = 5,
        }

    }

}
