/*
 * Exercises the start-up, shutdown, list and warning entry points of Cls_iCoils. Each test sets
 * the installation state it needs through the Installation helper, which can install, uninstall or
 * hand back an already started object. The tests separate three start-up outcomes: success with no
 * error text, no installation value giving false with the error left null, and a refused folder
 * giving false with an engine code wrapped in the GetString18 and GetString19 texts.
 */
using System.IO;
using Resources;
using Xunit;

namespace DLL_uiCoils.Tests
{
    /// <summary>Start-up, release, lists and warnings of the calculation engine.</summary>
    public class StartUpTests
    {
        [Fact]
        public void Start_up_on_the_installed_database_folder()
        {
            Cls_iCoils coils = Installation.Started();
            Assert.True(coils.C8DLL_InitializacionHecha());

            string error = null;
            Cls_iCoils other = new Cls_iCoils();
            // With the installation from Started in place, a second object starts on the temp
            // folder and leaves the error text null.
            Assert.True(other.C8DLL_Inicializa_iDLL(Path.GetTempPath(), ref error));
            Assert.True(other.C8DLL_InitializacionHecha());
            Assert.Null(error);
        }

        [Fact]
        public void Start_up_without_the_installation_value_gives_false()
        {
            // Without an installation value both start-up calls fail, yet no error text is
            // produced.
            Installation.Uninstall();
            string error = null;
            Assert.False(new Cls_iCoils().C8DLL_Inicializa(Path.GetTempPath()));
            Assert.False(new Cls_iCoils().C8DLL_Inicializa_iDLL(Path.GetTempPath(), ref error));
            Assert.Null(error);
        }

        [Fact]
        public void Start_up_on_a_folder_the_engine_refuses_gives_false_and_the_engine_code()
        {
            Installation.Install(Path.GetTempPath());
            Assert.False(new Cls_iCoils().C8DLL_Inicializa(Path.GetTempPath()));
            string error = null;
            Cls_iCoils coils = new Cls_iCoils();
            Assert.False(coils.C8DLL_Inicializa_iDLL(Path.GetTempPath(), ref error));
            // The code is cut out by dropping the prefix and suffix lengths. For example, a
            // 5-character prefix, a 1-character suffix and a 9-character error leave the 3
            // characters from index 5.
            string code = error.Substring(ResourceStrings.GetString18().Length, error.Length - ResourceStrings.GetString18().Length - ResourceStrings.GetString19().Length);
            Assert.Equal(ResourceStrings.GetString18() + code + ResourceStrings.GetString19(), error);
            // The engine code must parse as a nonzero short.
            Assert.NotEqual(0, short.Parse(code));

            // A calculation on the refused object tries the start-up again and reports it.
            string[] input = TableValues.CalculationInput(ResourceStrings.GetString9());
            string[] result = new string[40];
            error = null;
            // Calculate on the refused object retries start-up, fails with the prefixed error
            // text, and leaves the object uninitialized.
            Assert.False(coils.C8DLL_Calculate(ref input, ref result, ref error));
            Assert.StartsWith(ResourceStrings.GetString18(), error);
            Assert.False(coils.C8DLL_InitializacionHecha());
        }

        [Fact]
        public void Release_after_start_up_and_without_it()
        {
            Cls_iCoils coils = Installation.Started();
            // CierraDLL succeeds only once per start-up: the second call returns false.
            Assert.True(coils.C8DLL_CierraDLL());
            Assert.False(coils.C8DLL_InitializacionHecha());
            Assert.False(coils.C8DLL_CierraDLL());
            // LiberaDLL returns nonzero on a closed object and 0 on a freshly started one.
            Assert.NotEqual(0, coils.C8DLL_LiberaDLL());
            Assert.Equal(0, Installation.Started().C8DLL_LiberaDLL());
        }

        [Fact]
        public void Lists_return_the_database_entries_for_their_argument()
        {
            Cls_iCoils coils = Installation.Started();
            string[] list = new string[0];
            // The List helper calls the named list method with its argument and compares the
            // result against the matching database lines.
            Assert.Equal(0, Installation.List(coils, "C8DLL_ListaGeometrias", "calcCooling", ref list));
            Assert.Equal(Installation.DatabaseLines("Geometries_calcCooling"), list);
            Assert.Equal(0, Installation.List(coils, "C8DLL_ListaFluidos", "flLiquidMixture", ref list));
            Assert.Equal(Installation.DatabaseLines("Fluids_flLiquidMixture"), list);
            Assert.Equal(0, coils.C8DLL_ListaMateriales(ref list));
            Assert.Equal(Installation.DatabaseLines("Materials"), list);
            // ListaColectores returns -1 when it fills the list, unlike the other lists, which
            // return 0.
            Assert.Equal(-1, coils.C8DLL_ListaColectores(ref list));
            Assert.Equal(Installation.DatabaseLines("Manifolds"), list);
        }

        [Fact]
        public void Lists_before_start_up_give_their_error_code_and_a_warning()
        {
            Cls_iCoils coils = new Cls_iCoils();
            string[] list = new string[0];
            Assert.NotEqual(0, Installation.List(coils, "C8DLL_ListaGeometrias", "calcHeating", ref list));
            Assert.NotEqual(0, Installation.List(coils, "C8DLL_ListaFluidos", "flLiquidPure", ref list));
            Assert.NotEqual(0, coils.C8DLL_ListaMateriales(ref list));
            // Before start-up the manifold list returns 0 and leaves the list empty.
            Assert.Equal(0, coils.C8DLL_ListaColectores(ref list));
            Assert.Empty(list);
            // After the failed calls exactly one warning is counted, and it is read by its 1-based
            // index.
            Assert.Equal(1, coils.C8DLL_TieneAvisos());
            Assert.False(string.IsNullOrEmpty(coils.C8DLL_ObtenAviso(1)));
        }
    }
}
