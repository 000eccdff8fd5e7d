/*
 * Holds one shared Cls_iCoils instance, created when CoilService initializes.
 */
namespace App
{
    internal static class CoilService
    {
        internal static DLL_uiCoils.Cls_iCoils Coils = new DLL_uiCoils.Cls_iCoils();
    }
}
