using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace 游隼浏览器安装程序.My
{
    [StandardModule]
    [HideModuleName]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    [DebuggerNonUserCode]
    internal static class MyProject
    {
        private static MyComputer s_Computer;

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal static MyComputer Computer
        {
            [DebuggerHidden]
            get
            {
                if (s_Computer == null)
                    s_Computer = new MyComputer();
                return s_Computer;
            }
        }
    }
}
