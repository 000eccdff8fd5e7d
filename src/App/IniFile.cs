using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Scripting;
using System.Runtime.InteropServices;
using System.Text;

namespace App
{
    /// <summary>
    /// Line-numbered text files in a folder under the program directory. Line slots start at 1.
    /// </summary>
    [StandardModule]
    internal static class IniFile
    {

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string X1, string X2, string X3, StringBuilder returnedString, int size, string fileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileIntA", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileInt(string X1, string X2, int num, string X3);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", CharSet = CharSet.Ansi)]
        private static extern int WritePrivateProfileString(string X1, string X2, string X3, string X4);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", CharSet = CharSet.Ansi)]
        private static extern int WritePrivateProfileString(int X1, int X2, int X3, string X4);

        /// <summary>
        /// Writes p lines of n starting at index o to file m, replacing any existing file. The file
        /// is always recreated, never appended to.
        /// </summary>
        public static void WriteLinesToFile(ref string m, ref string[] n, ref short o, ref short p)
        {
            FileSystemObject fileSystemObject = new FileSystemObject();
            string text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + m;
            TextStream textStream;
            if (!System.IO.File.Exists(text))
            {
                textStream = fileSystemObject.CreateTextFile(text, true, false);
            }
            else
            {
                fileSystemObject.DeleteFile(text, false);
                textStream = fileSystemObject.CreateTextFile(text, true, false);
            }
            // Last index written, for example o = 1 and p = 30 writes n[1] to n[30]. If p is 0,
            // nothing is written but the file is still created empty.
            short num = Conversions.ToShort(o + p - 1);
            for (short num2 = o; num2 <= num; num2++)
            {
                textStream.WriteLine(n[num2]);
            }
            textStream.Close();
        }

        /// <summary>
        /// Fills n[1] to n[o] from file m and stops early at end of file, leaving the remaining
        /// slots unchanged. Returns false only when the file does not exist.
        /// </summary>
        public static bool ReadLinesFromFile(ref string m, ref string[] n, ref short o)
        {
            bool result = false;
            FileSystemObject fileSystemObject = new FileSystemObject();
            string text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + m;
            if (fileSystemObject.FileExists(text))
            {
                // Opens the file as ASCII, not Unicode (TristateFalse).
                TextStream textStream = fileSystemObject.OpenTextFile(text, IOMode.ForReading, false, Tristate.TristateFalse);
                for (short num2 = 1; num2 <= o; num2++)
                {
                    if (textStream.AtEndOfStream)
                    {
                        break;
                    }
                    n[num2] = textStream.ReadLine();
                }
                textStream.Close();
                result = Conversions.ToBoolean(TriState.True);
                return result;
            }
            result = Conversions.ToBoolean(TriState.False);
            return result;
        }

        /// <summary>
        /// Deletes the report file and a second related file for base name m. A missing file is
        /// skipped, not treated as an error.
        /// </summary>
        public static void DeleteIniFiles(ref string m)
        {
            FileSystemObject fileSystemObject = new FileSystemObject();
            string text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + m + OutputConfig.ReportName;
            if (fileSystemObject.FileExists(text))
            {
                fileSystemObject.DeleteFile(text, false);
            }
            text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + m + Resources.ResourceStrings.GetString14();
            if (fileSystemObject.FileExists(text))
            {
                fileSystemObject.DeleteFile(text, false);
            }
        }
    }
}
