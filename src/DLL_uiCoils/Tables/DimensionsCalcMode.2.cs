namespace DLL_uiCoils.Tables {
}
