/*
 * Defines sealed objects that receive calls through COM event interfaces and pass each call on to
 * a delegate stored in a public field. Each class pairs one interface with one delegate field per
 * event method, plus an integer cookie field that starts at zero. Every event method checks its
 * delegate field. If a delegate is set, the method calls it with the same arguments; otherwise it
 * returns and does nothing, so events that arrive before a handler is assigned are dropped. The
 * constructors are internal, so only code in this assembly can create these sinks and fill their
 * fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace UDELib
{
    /// <summary>
    /// FHidden hides the type from type-library browsers. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach the object only through the interfaces it
    /// implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCpuWinEvents_SinkHelper : _DCpuWinEvents
    {
        /// <summary>
        /// The cookie is public so other code can store a value here; this class only sets it to
        /// zero.
        /// </summary>
        public int m_dwCookie;

        internal _DCpuWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTraceWinEvents_SinkHelper : _DTraceWinEvents
    {
        public int m_dwCookie;

        internal _DTraceWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DIUDEOrtiModelEvents_SinkHelper : _DIUDEOrtiModelEvents
    {
        /// <summary>
        /// A null delegate means OnOrtiModelChanged returns without any effect, instead of
        /// throwing.
        /// </summary>
        public _DIUDEOrtiModelEvents_OnOrtiModelChangedEventHandler m_OnOrtiModelChangedDelegate = null;
        public int m_dwCookie = 0;

        internal _DIUDEOrtiModelEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Forwards the change notification with no arguments.
        /// </summary>
        public void OnOrtiModelChanged()
        {
            if (this.m_OnOrtiModelChangedDelegate != null)
            {
                this.m_OnOrtiModelChangedDelegate();
                return;
            }
            return;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IUdeCtrlHlpObjEvents_SinkHelper : _IUdeCtrlHlpObjEvents
    {
        /// <summary>
        /// Each event has its own delegate, so a handler can be set for one event and left null for
        /// the other.
        /// </summary>
        public _IUdeCtrlHlpObjEvents_OnRegValueFromTargetEventHandler m_OnRegValueFromTargetDelegate = null;
        public _IUdeCtrlHlpObjEvents_OnFinishedWriteEventHandler m_OnFinishedWriteDelegate = null;
        public int m_dwCookie = 0;

        internal _IUdeCtrlHlpObjEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Both integers go to the handler unchanged and in the same order, so a call with 5 and 7
        /// reaches the delegate as (5, 7).
        /// </summary>
        public void OnRegValueFromTarget(int a, int b)
        {
            if (this.m_OnRegValueFromTargetDelegate != null)
            {
                this.m_OnRegValueFromTargetDelegate(a, b);
                return;
            }
            return;
        }

        public void OnFinishedWrite(int a)
        {
            if (this.m_OnFinishedWriteDelegate != null)
            {
                this.m_OnFinishedWriteDelegate(a);
                return;
            }
            return;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUDEToolbarCtrlEvents_SinkHelper : _IUDEToolbarCtrlEvents
    {
        /// <summary>
        /// The show and hide handlers are independent, so a handler for one does not imply a
        /// handler for the other.
        /// </summary>
        public _IUDEToolbarCtrlEvents_NotifyTooltipShowEventHandler m_NotifyTooltipShowDelegate = null;
        public _IUDEToolbarCtrlEvents_NotifyTooltipHideEventHandler m_NotifyTooltipHideDelegate = null;
        public int m_dwCookie = 0;

        internal _IUDEToolbarCtrlEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Passes the string argument through as given, including null.
        /// </summary>
        public void NotifyTooltipShow(string a)
        {
            if (this.m_NotifyTooltipShowDelegate != null)
            {
                this.m_NotifyTooltipShowDelegate(a);
                return;
            }
            return;
        }

        public void NotifyTooltipHide()
        {
            if (this.m_NotifyTooltipHideDelegate != null)
            {
                this.m_NotifyTooltipHideDelegate();
                return;
            }
            return;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _UdeDbgSrvEvents_SinkHelper : _UdeDbgSrvEvents
    {
        /// <summary>
        /// There are four lifecycle delegates, and each event method checks only its own field.
        /// </summary>
        public _UdeDbgSrvEvents_InitEventHandler m_InitDelegate = null;
        public _UdeDbgSrvEvents_RestoreSettingsEventHandler m_RestoreSettingsDelegate = null;
        public _UdeDbgSrvEvents_CleanupEventHandler m_CleanupDelegate = null;
        public _UdeDbgSrvEvents_StoreSettingsEventHandler m_StoreSettingsDelegate = null;
        public int m_dwCookie = 0;

        internal _UdeDbgSrvEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Both object arguments are forwarded as received, with no cast or check.
        /// </summary>
        public void Init(object a, object b)
        {
            if (this.m_InitDelegate != null)
            {
                this.m_InitDelegate(a, b);
                return;
            }
            return;
        }

        public void RestoreSettings()
        {
            if (this.m_RestoreSettingsDelegate != null)
            {
                this.m_RestoreSettingsDelegate();
                return;
            }
            return;
        }

        public void Cleanup()
        {
            if (this.m_CleanupDelegate != null)
            {
                this.m_CleanupDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// This is the same forwarding pattern as Init, RestoreSettings and Cleanup, with nothing
        /// passed to the handler.
        /// </summary>
        public void StoreSettings()
        {
            if (this.m_StoreSettingsDelegate != null)
            {
                this.m_StoreSettingsDelegate();
                return;
            }
            return;
        }
    }
}
