/*
 * Wraps either a plain display string or an IGtqEnumItem, optionally paired with a usearg item, as
 * a disposable object whose ToString gives the display text. The COM-based constructors pass the
 * items through COMSupport.RefCounting.AddRef and take a unique id from a counter shared by all
 * instances. Each instance also creates its own COMSupport.LifeTimeScope, which Dispose releases
 * once.
 */
using System;
using UDELib;

namespace IxmeVex.UEC
{
    public class Item : IDisposable
    {
        private IGtqEnumItem m_IItem = null;
        private IGtqEnumItem m_IUseargItem = null;
        private COMSupport.LifeTimeScope m_LifeTimeScope;
        /// <summary>
        /// Shared across all instances: each COM-based construction takes the current value and
        /// increments it, while text-only items keep m_UId at 0.
        /// </summary>
        private static int m_NextUId;
        private int m_UId;
        private string m_ItemStr;
        bool m_IsDisposed = false;

        public Item(string itemStr)
        {
            m_LifeTimeScope = new COMSupport.LifeTimeScope();

            // .NET Interop specialized version (text only)
            m_ItemStr = itemStr;
        }

        public Item(IGtqEnumItem iItem)
        {
            m_LifeTimeScope = new COMSupport.LifeTimeScope();

            // Only addref the unmanaged object, .NET objects don't get releases
            m_IItem = COMSupport.RefCounting.AddRef(iItem);
            m_UId = m_NextUId++;
        }

        public Item(IGtqEnumItem iItem, IGtqEnumItem iUseargItem)
        {
            m_LifeTimeScope = new COMSupport.LifeTimeScope();

            // Only addref the unmanaged object, .NET objects don't get releases
            m_IItem = COMSupport.RefCounting.AddRef(iItem);
            m_IUseargItem = COMSupport.RefCounting.AddRef(iUseargItem);
            m_UId = m_NextUId++;
        }

        #region IDisposable Members

        /// <summary>
        /// Repeat calls do nothing. Only the lifetime scope is disposed here, and the item
        /// references stay readable through the properties.
        /// </summary>
        public void Dispose()
        {
            if (m_IsDisposed == false)
            {
                // Release the dummy when this gets disposed
                m_LifeTimeScope.Dispose();
                m_LifeTimeScope = null;
                m_IsDisposed = true;
            }
        }

        #endregion


        public IGtqEnumItem IEnumItem
        {
            get
            {
                return m_IItem;
            }
        }

        public IGtqEnumItem IUseargItem
        {
            get
            {
                return m_IUseargItem;
            }
        }

        /// <summary>
        /// Needs an item built by a COM-based constructor, since a text-only item has no m_IItem to
        /// query.
        /// </summary>
        public bool IsSeparator
        {
            get
            {
                return m_IItem.GetIsSeparator();
            }
        }

        /// <summary>
        /// After Dispose, or when there is no COM item, returns m_ItemStr, which is null for
        /// COM-based items. If the COM object is no longer valid, the exception is caught and an
        /// empty string returned.
        /// </summary>
        public override string ToString()
        {
            string strItem = "";
            try
            {
                if (m_IItem != null && !m_IsDisposed)
                {
                    strItem = m_IItem.GetDisplayValue(m_IUseargItem);
                }
                else
                {
                    strItem = m_ItemStr;
                }
            }
            catch (System.Runtime.InteropServices.InvalidComObjectException)
            {
            }

            return strItem;
        }
    }
}
