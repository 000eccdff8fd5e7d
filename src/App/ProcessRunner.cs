using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Resources;

namespace App {
    internal static class ProcessRunner {
        /// <summary>
        /// Starts a command without waiting and then blocks the calling thread until that process
        /// ends. The call returns at once if no handle can be opened.
        /// </summary>
        public static void RunProcess(string m, Microsoft.VisualBasic.AppWinStyle n)
        {
            int o;
            int p;
            o = Interaction.Shell(m, n, false, -1);
            // Lets pending window messages run once before the blocking wait.
            Application.DoEvents();
            // Opens a handle with wait rights only. The result is 0 if the process has already
            // exited or access is denied.
            p = OpenProcess(Synchronize, 0, o);
            if (p != 0)
            {
                WaitForSingleObject(p, WaitForever);
                CloseHandle(p);
            }
        }
        public static void RunScript(ref string m)
        {
            RunProcess(My.Application.Info.DirectoryPath + ResourceStrings.GetString817() + My.Application.Info.DirectoryPath + ResourceStrings.GetString119() + m + ResourceStrings.GetString818(), Microsoft.VisualBasic.AppWinStyle.NormalFocus);
        }
        private const int Synchronize = 1048576;
        /// <summary>
        /// 2147483647 milliseconds is about 24.8 days.
        /// </summary>
        private const int WaitForever = 2147483647;
        [DllImport("kernel32", EntryPoint = "OpenProcess")]
        private static extern int OpenProcess(int p0, int p1, int p2);
        [DllImport("kernel32", EntryPoint = "WaitForSingleObject")]
        private static extern int WaitForSingleObject(int p0, int p1);
        [DllImport("kernel32", EntryPoint = "CloseHandle")]
        private static extern int CloseHandle(int p0);
    }
}
