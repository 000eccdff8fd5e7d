using Microsoft.VisualBasic;
using Microsoft.VisualBasic.MyServices.Internal;
using System;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace App
{
    [HideModuleName]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal static class My
    {
        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [DebuggerHidden]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [DebuggerHidden]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User
        {
            [DebuggerHidden]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.WebServices")]
        internal static My.WebServiceContainer WebServices
        {
            [DebuggerHidden]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        private static readonly InstanceProvider<MyComputer> m_ComputerObjectProvider = new InstanceProvider<MyComputer>();
        private static readonly InstanceProvider<MyApplication> m_AppObjectProvider = new InstanceProvider<MyApplication>();
        private static readonly InstanceProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new InstanceProvider<Microsoft.VisualBasic.ApplicationServices.User>();
        private static readonly InstanceProvider<My.WebServiceContainer> m_MyWebServicesObjectProvider = new InstanceProvider<My.WebServiceContainer>();

        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class WebServiceContainer
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            internal Type GetInstanceType()
            {
                return typeof(My.WebServiceContainer);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public override string ToString()
            {
                return base.ToString();
            }

            [DebuggerHidden]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if (instance == null)
                    return new T();
                return instance;
            }

            [DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default(T);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public WebServiceContainer()
            {
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class InstanceProvider<T> where T : new()
        {
            private readonly ContextValue<T> m_Context = new ContextValue<T>();

            internal T GetInstance
            {
                [DebuggerHidden]
                get
                {
                    T value = m_Context.Value;
                    if (value == null)
                    {
                        value = new T();
                        m_Context.Value = value;
                    }
                    return value;
                }
            }

            [DebuggerHidden]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public InstanceProvider()
            {
            }
        }
    }
}
