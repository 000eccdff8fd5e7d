// Part of the engine stand-in's build, not of the engine: the C# compiler hides types marked
// [TypeIdentifier] in a referenced assembly (embedded interop types), so the stand-in could not
// implement C8DLLPublic from DLL_uiCoils. This project compiles the library's own interop file
// into a reference-only assembly under the library's name, with this attribute standing for
// System.Runtime.InteropServices.TypeIdentifierAttribute there; at run time the stand-in binds to
// the real DLL_uiCoils beside it.
namespace C8DLL_Renrotra
{
    internal class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
