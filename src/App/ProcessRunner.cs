/*
 * Runs an external command and blocks until it exits. RunProcess starts the command without
 * waiting, then opens the returned process id with the synchronize right and waits on that handle.
 * RunScript builds the command from the application directory and a file name.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Resources;

namespace App {
    internal static class ProcessRunner {
        public static void RunProcess(string command, Microsoft.VisualBasic.AppWinStyle style)
        {
            int processId;
            int handle;
            processId = Interaction.Shell(command, style, false, -1);
            Application.DoEvents();
            handle = OpenProcess(Synchronize, 0, processId);
            // If OpenProcess fails it returns zero; then nothing is waited on or closed, and the
            // method returns at once.
            if (handle != 0)
            {
                WaitForSingleObject(handle, WaitForever);
                CloseHandle(handle);
            }
        }
        public static void RunScript(ref string fileName)
        {
            RunProcess(My.Application.Info.DirectoryPath + ResourceStrings.GetString817() + My.Application.Info.DirectoryPath + ResourceStrings.GetString119() + fileName + ResourceStrings.GetString818(), Microsoft.VisualBasic.AppWinStyle.NormalFocus);
        }
        private const int Synchronize = 1048576;
        /// <summary>
        /// 2147483647 ms is the largest int, so the wait is capped at about 24.8 days.
        /// </summary>
        private const int WaitForever = 2147483647;
        [DllImport("kernel32", EntryPoint = "OpenProcess")]
        private static extern int OpenProcess(int desiredAccess, int inheritHandle, int processId);
        [DllImport("kernel32", EntryPoint = "WaitForSingleObject")]
        private static extern int WaitForSingleObject(int handle, int milliseconds);
        [DllImport("kernel32", EntryPoint = "CloseHandle")]
        private static extern int CloseHandle(int handle);
    }
}
