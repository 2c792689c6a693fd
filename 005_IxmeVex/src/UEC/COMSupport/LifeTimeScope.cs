using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IxmeVex.UEC.COMSupport
{
    /// <summary>
    /// Holds the COM references that RefCounting.AddRef takes while this scope is the innermost one of its thread
    /// (the latest created and not yet disposed) and releases them when it is disposed.
    /// Used as a member (references that live as long as their holder) and in using blocks.
    /// </summary>
    public class LifeTimeScope : IDisposable
    {
        [ThreadStatic]
        private static List<LifeTimeScope> s_Scopes;

        private List<IntPtr> m_References = new List<IntPtr>();
        private bool m_IsDisposed;

        public LifeTimeScope()
        {
            if (s_Scopes == null)
                s_Scopes = new List<LifeTimeScope>();
            s_Scopes.Add(this);
        }

        internal static LifeTimeScope Current
        {
            get { return (s_Scopes == null || s_Scopes.Count == 0) ? null : s_Scopes[s_Scopes.Count - 1]; }
        }

        internal void Hold(IntPtr pUnk)
        {
            m_References.Add(pUnk);
        }

        public void Dispose()
        {
            if (m_IsDisposed)
                return;
            m_IsDisposed = true;

            if (s_Scopes != null)
                s_Scopes.Remove(this);

            foreach (IntPtr pUnk in m_References)
                Marshal.Release(pUnk);
            m_References.Clear();
        }
    }
}
