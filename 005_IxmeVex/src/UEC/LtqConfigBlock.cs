/*
 * Wraps an ILtqConfigBlock for display, showing only its name for separators and "id: name"
 * otherwise, and releases the COM object on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using UDELib;

namespace IxmeVex.UEC
{
    public class LtqConfigBlock : IDisposable
    {
        private ILtqConfigBlock m_ILtqConfigBlock;
        bool m_IsDisposing = false;

        public LtqConfigBlock(ILtqConfigBlock pILtqConfigBlock)
        {
            m_ILtqConfigBlock = pILtqConfigBlock;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion

        /// <summary>
        /// Calls ReleaseComObject only for real COM objects, then drops the reference; the flag
        /// makes any later call do nothing.
        /// </summary>
        private void Dispose(bool isDisposing)
        {
            if (m_IsDisposing == false)
            {
                if (Marshal.IsComObject(m_ILtqConfigBlock)) Marshal.ReleaseComObject(m_ILtqConfigBlock);
                m_ILtqConfigBlock = null;
            }
            m_IsDisposing = true;
        }

        /// <summary>
        /// E.g. a block with id 3 and name Trace gives "3: Trace", and a separator gives only its
        /// name. The block must not have been disposed.
        /// </summary>
        public override string ToString()
        {
            if (m_ILtqConfigBlock.GetType() == UDELib.CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Separator)
            {
                return m_ILtqConfigBlock.GetName();
            }
            else
            {
                return m_ILtqConfigBlock.GetId() + ": " + m_ILtqConfigBlock.GetName();
            }
        }

        public ILtqConfigBlock ILtqConfigBlock
        {
            get
            {
                return m_ILtqConfigBlock;
            }
        }
    }
}
