using Microsoft.VisualBasic.Devices;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace App
{
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyComputer : Computer
    {
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
