/*
 * Label whose text is the control info's value, read once on creation and again whenever
 * UpdateTextValue is called; its lifetime scope is disposed once, when the label is disposed.
 */
using System.Windows.Forms;
using UDELib;
using IxmeVex.UEC.COMSupport;

namespace IxmeVex.UEC
{
    class DynamicLabel : Label
    {
        private IConfigBlockCntrlInfo m_ICntrlInfo;
        private LifeTimeScope m_LifeTimeScope;

        private bool m_IsDisposed;

        public DynamicLabel(IConfigBlockCntrlInfo cntrlInfo)
            : base()
        {
            m_LifeTimeScope = new LifeTimeScope();
            m_ICntrlInfo = RefCounting.AddRef(cntrlInfo);

            Text = m_ICntrlInfo.GetValue();
        }

        protected override void Dispose(bool disposing)
        {
            if (!m_IsDisposed)
            {
                m_LifeTimeScope.Dispose();
                m_LifeTimeScope = null;

                m_IsDisposed = true;
            }

            base.Dispose(disposing);
        }

        public void UpdateTextValue()
        {
            Text = m_ICntrlInfo.GetValue();
        }
    }
}
