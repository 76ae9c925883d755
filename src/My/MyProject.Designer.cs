using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace BranoTro.My
{
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    static class MyProject
    {
        private static MyApplication m_Application;
        private static readonly MyForms m_Forms = new MyForms();

        internal static MyApplication Application
        {
            [DebuggerHidden()]
            get
            {
                if (m_Application == null)
                {
                    m_Application = new MyApplication();
                }
                return m_Application;
            }
        }

        internal static MyForms Forms
        {
            [DebuggerHidden()]
            get { return m_Forms; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            private Form1 m_Form1;

            public Form1 Form1
            {
                [DebuggerHidden()]
                get
                {
                    if (m_Form1 == null || m_Form1.IsDisposed)
                    {
                        m_Form1 = new Form1();
                    }
                    return m_Form1;
                }
            }
        }
    }
}
