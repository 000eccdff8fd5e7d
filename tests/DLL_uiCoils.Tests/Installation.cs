using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Resources;
using Xunit;

namespace DLL_uiCoils.Tests
{
    /// <summary>
    /// The installer's part: the value under HKEY_LOCAL_MACHINE that names the engine's database
    /// folder, with key and name taken from the library's own getters.
    /// </summary>
    internal static class Installation
    {
        public static readonly string DatabaseFolder = Path.Combine(Path.GetDirectoryName(typeof(Installation).Assembly.Location), "Database");

        public static void Install(string folder)
        {
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(ResourceStrings.GetString15()))
            {
                key.SetValue(ResourceStrings.GetString16(), folder);
            }
        }

        public static void Uninstall()
        {
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(ResourceStrings.GetString15()))
            {
                key.DeleteValue(ResourceStrings.GetString16(), false);
            }
        }

        public static string[] DatabaseLines(string list)
        {
            return File.ReadAllLines(Path.Combine(DatabaseFolder, list + ".txt"));
        }

        /// <summary>
        /// Calls a list method whose first parameter is one of the engine's enums, by the enum
        /// member's name: they are embedded interop types, which the compiler lets no other
        /// assembly name.
        /// </summary>
        public static short List(Cls_iCoils coils, string method, string member, ref string[] list)
        {
            MethodInfo info = typeof(Cls_iCoils).GetMethod(method);
            object[] arguments = { Enum.Parse(info.GetParameters()[0].ParameterType, member), list };
            short code = (short)info.Invoke(coils, arguments);
            list = (string[])arguments[1];
            return code;
        }

        /// <summary>A library object started on the stand-in's database.</summary>
        public static Cls_iCoils Started()
        {
            Install(DatabaseFolder);
            Cls_iCoils coils = new Cls_iCoils();
            Assert.True(coils.C8DLL_Inicializa(Path.GetDirectoryName(DatabaseFolder)));
            return coils;
        }
    }
}
