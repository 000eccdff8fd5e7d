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
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedString, int size, string fileName);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileIntA", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileInt(string section, string key, int defaultValue, string fileName);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", CharSet = CharSet.Ansi)]
        private static extern int WritePrivateProfileString(string section, string key, string value, string fileName);

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", CharSet = CharSet.Ansi)]
        private static extern int WritePrivateProfileString(int section, int key, int value, string fileName);

        /// <summary>
        /// Writes count entries of lines, from index first, to file fileName, replacing any
        /// existing file. The file is always recreated, never appended to.
        /// </summary>
        public static void WriteLinesToFile(ref string fileName, ref string[] lines, ref short first, ref short count)
        {
            FileSystemObject fileSystemObject = new FileSystemObject();
            string text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + fileName;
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
            // Last index written, for example first = 1 and count = 30 writes lines[1] to
            // lines[30]. If count is 0, nothing is written but the file is still created empty.
            short last = Conversions.ToShort(first + count - 1);
            for (short index = first; index <= last; index++)
            {
                textStream.WriteLine(lines[index]);
            }
            textStream.Close();
        }

        /// <summary>
        /// Fills lines[1] to lines[count] from file fileName and stops early at end of file, leaving
        /// the remaining slots unchanged. Returns false only when the file does not exist.
        /// </summary>
        public static bool ReadLinesFromFile(ref string fileName, ref string[] lines, ref short count)
        {
            FileSystemObject fileSystemObject = new FileSystemObject();
            string text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + fileName;
            if (fileSystemObject.FileExists(text))
            {
                // Opens the file as ASCII, not Unicode (TristateFalse).
                TextStream textStream = fileSystemObject.OpenTextFile(text, IOMode.ForReading, false, Tristate.TristateFalse);
                for (short index = 1; index <= count; index++)
                {
                    if (textStream.AtEndOfStream)
                    {
                        break;
                    }
                    lines[index] = textStream.ReadLine();
                }
                textStream.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the report file and a second related file under reportPath. A missing file is
        /// skipped, not treated as an error.
        /// </summary>
        public static void DeleteIniFiles(ref string reportPath)
        {
            FileSystemObject fileSystemObject = new FileSystemObject();
            string text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + reportPath + OutputConfig.ReportName;
            if (fileSystemObject.FileExists(text))
            {
                fileSystemObject.DeleteFile(text, false);
            }
            text = My.Application.Info.DirectoryPath + Resources.ResourceStrings.GetString119() + reportPath + Resources.ResourceStrings.GetString14();
            if (fileSystemObject.FileExists(text))
            {
                fileSystemObject.DeleteFile(text, false);
            }
        }
    }
}
