/*
 * Receives COM event callbacks and forwards each one to a .NET delegate. Each sealed helper
 * implements one event interface: every interface method checks its matching public delegate field
 * and invokes it with the same argument, or does nothing when the field is null. Delegates are
 * assigned and cleared through the public fields by the code holding the helper, so forwarding can
 * be switched on or off per event. Each helper also carries a public integer cookie field that
 * starts at zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// FHidden marks the class hidden in the type library, and ClassInterfaceType.None stops COM
    /// from generating a class interface, so COM clients see only the implemented event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DUDECompSetupEvents_SinkHelper : _DUDECompSetupEvents
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create sinks; it sets every field
        /// to its default explicitly.
        /// </summary>
        internal _DUDECompSetupEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnItemValueChangedDelegate = null;
            m_OnSetupChangedDelegate = null;
        }

        /// <summary>
        /// A callback arriving with no handler attached is dropped silently instead of throwing, so
        /// events may fire before any delegate is assigned.
        /// </summary>
        public void OnItemValueChanged(string a)
        {
            if (m_OnItemValueChangedDelegate != null)
                m_OnItemValueChangedDelegate(a);
        }

        public void OnSetupChanged()
        {
            if (m_OnSetupChangedDelegate != null)
                m_OnSetupChangedDelegate();
        }

        /// <summary>
        /// Each field holds the one delegate that receives its event; assigning null stops
        /// forwarding without touching the sink itself.
        /// </summary>
        public _DUDECompSetupEvents_OnItemValueChangedEventHandler m_OnItemValueChangedDelegate;
        public _DUDECompSetupEvents_OnSetupChangedEventHandler m_OnSetupChangedDelegate;
        /// <summary>
        /// Starts at 0 and is never changed inside this class, so any other value must be written
        /// by the code that owns the sink.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Follows the same forward-if-set pattern for two callbacks: a selected path string and a
    /// parameterless end-of-input notice.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUDETargetInfoSelEvents_SinkHelper : _IUDETargetInfoSelEvents
    {
        internal _IUDETargetInfoSelEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyInfoPathSelectedDelegate = null;
            m_NotifyUserEndOfInputDelegate = null;
        }

        public void NotifyInfoPathSelected(string a)
        {
            if (m_NotifyInfoPathSelectedDelegate != null)
                m_NotifyInfoPathSelectedDelegate(a);
        }

        public void NotifyUserEndOfInput()
        {
            if (m_NotifyUserEndOfInputDelegate != null)
                m_NotifyUserEndOfInputDelegate();
        }

        public _IUDETargetInfoSelEvents_NotifyInfoPathSelectedEventHandler m_NotifyInfoPathSelectedDelegate;
        public _IUDETargetInfoSelEvents_NotifyUserEndOfInputEventHandler m_NotifyUserEndOfInputDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// Forwards seven callbacks, three of them parameterless and four carrying a string or an
    /// integer.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DUDEMemtoolEvents_SinkHelper : _DUDEMemtoolEvents
    {
        internal _DUDEMemtoolEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTargetConnectedDelegate = null;
            m_OnDisconnectTargetDelegate = null;
            m_OnNextOperationDelegate = null;
            m_OnProgressChangedDelegate = null;
            m_OnNextFlashModDelegate = null;
            m_OnNewResultDelegate = null;
            m_OnMemtoolOperationFinishedDelegate = null;
        }

        public void OnTargetConnected()
        {
            if (m_OnTargetConnectedDelegate != null)
                m_OnTargetConnectedDelegate();
        }

        public void OnDisconnectTarget()
        {
            if (m_OnDisconnectTargetDelegate != null)
                m_OnDisconnectTargetDelegate();
        }

        public void OnNextOperation(string a)
        {
            if (m_OnNextOperationDelegate != null)
                m_OnNextOperationDelegate(a);
        }

        /// <summary>
        /// The integer is passed through unchanged; no range is checked or enforced here.
        /// </summary>
        public void OnProgressChanged(int a)
        {
            if (m_OnProgressChangedDelegate != null)
                m_OnProgressChangedDelegate(a);
        }

        public void OnNextFlashMod(string a)
        {
            if (m_OnNextFlashModDelegate != null)
                m_OnNextFlashModDelegate(a);
        }

        public void OnNewResult(string a)
        {
            if (m_OnNewResultDelegate != null)
                m_OnNewResultDelegate(a);
        }

        public void OnMemtoolOperationFinished()
        {
            if (m_OnMemtoolOperationFinishedDelegate != null)
                m_OnMemtoolOperationFinishedDelegate();
        }

        public _DUDEMemtoolEvents_OnTargetConnectedEventHandler m_OnTargetConnectedDelegate;
        public _DUDEMemtoolEvents_OnDisconnectTargetEventHandler m_OnDisconnectTargetDelegate;
        public _DUDEMemtoolEvents_OnNextOperationEventHandler m_OnNextOperationDelegate;
        public _DUDEMemtoolEvents_OnProgressChangedEventHandler m_OnProgressChangedDelegate;
        public _DUDEMemtoolEvents_OnNextFlashModEventHandler m_OnNextFlashModDelegate;
        public _DUDEMemtoolEvents_OnNewResultEventHandler m_OnNewResultDelegate;
        public _DUDEMemtoolEvents_OnMemtoolOperationFinishedEventHandler m_OnMemtoolOperationFinishedDelegate;
        /// <summary>
        /// Like the other cookies, this one is only reset to 0 in the constructor.
        /// </summary>
        public int m_dwCookie;
    }
}
