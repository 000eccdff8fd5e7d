/*
 * Two-member enum for Direct or Reverse dimension calculation, with Direct as 0, the default.
 */
namespace DLL_uiCoils.Tables {

    public enum DimensionsCalcMode {
        Direct,
        Reverse

    }
}
