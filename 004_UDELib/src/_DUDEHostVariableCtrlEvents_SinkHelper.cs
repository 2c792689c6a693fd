/*
 * Receives the five change notifications a COM source raises for a host variable and passes each
 * one to the delegate in the matching public field. Each method checks only its own field, calls
 * the handler with the same arguments when one is set, and otherwise ends with no effect. The
 * internal constructor clears every field, so code in this assembly creates the helper and then
 * assigns whichever handlers it needs.
 */
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// FHidden keeps the type out of type-library browsing, and ClassInterfaceType.None means COM
    /// reaches it only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DUDEHostVariableCtrlEvents_SinkHelper : _DUDEHostVariableCtrlEvents
    {
        /// <summary>
        /// These fields are public so the creating code can attach handlers directly; a combined
        /// delegate runs every attached handler in order.
        /// </summary>
        public _DUDEHostVariableCtrlEvents_NotifyVariableTypeChangedEventHandler m_NotifyVariableTypeChangedDelegate;
        public _DUDEHostVariableCtrlEvents_NotifyVariableStartIndexChangedEventHandler m_NotifyVariableStartIndexChangedDelegate;
        public _DUDEHostVariableCtrlEvents_NotifyVariableEndIndexChangedEventHandler m_NotifyVariableEndIndexChangedDelegate;
        public _DUDEHostVariableCtrlEvents_NotifyVariableStepWidthChangedEventHandler m_NotifyVariableStepWidthChangedDelegate;
        public _DUDEHostVariableCtrlEvents_NotifyVariableStepDirChangedEventHandler m_NotifyVariableStepDirChangedDelegate;
        public int m_dwCookie;

        public void NotifyVariableTypeChanged(int index, uint type)
        {
            if (m_NotifyVariableTypeChangedDelegate != null)
            {
                m_NotifyVariableTypeChangedDelegate(index, type);
                return;
            }
        }

        /// <summary>
        /// The start index arrives as an object, so the handler gets the value exactly as
        /// marshalled and must check its type itself; a call with index 2 reaches the handler as
        /// index 2 with the same object.
        /// </summary>
        public void NotifyVariableStartIndexChanged(int index, object startIndex)
        {
            if (m_NotifyVariableStartIndexChangedDelegate != null)
            {
                m_NotifyVariableStartIndexChangedDelegate(index, startIndex);
                return;
            }
        }

        public void NotifyVariableEndIndexChanged(int index, object endIndex)
        {
            if (m_NotifyVariableEndIndexChangedDelegate != null)
            {
                m_NotifyVariableEndIndexChangedDelegate(index, endIndex);
                return;
            }
        }

        public void NotifyVariableStepWidthChanged(int index, object stepWidth)
        {
            if (m_NotifyVariableStepWidthChangedDelegate != null)
            {
                m_NotifyVariableStepWidthChangedDelegate(index, stepWidth);
                return;
            }
        }

        public void NotifyVariableStepDirChanged(int index, bool stepDir)
        {
            if (m_NotifyVariableStepDirChangedDelegate != null)
            {
                m_NotifyVariableStepDirChangedDelegate(index, stepDir);
                return;
            }
        }

        internal _DUDEHostVariableCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyVariableTypeChangedDelegate = null;
            m_NotifyVariableStartIndexChangedDelegate = null;
            m_NotifyVariableEndIndexChangedDelegate = null;
            m_NotifyVariableStepWidthChangedDelegate = null;
            m_NotifyVariableStepDirChangedDelegate = null;
        }
    }
}
