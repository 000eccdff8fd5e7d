using System.ComponentModel;
using System.CodeDom.Compiler;

namespace App
{
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
        public MyApplication() 
        {
        }
    }
}
