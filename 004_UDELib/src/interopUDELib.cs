/*
 * Forward notifications from event interfaces to .NET delegates. Each sealed class implements one
 * event interface, and each of its methods passes its arguments unchanged, in the same order, to
 * the matching public delegate field. When that field is null, the call does nothing. The internal
 * constructors start every sink with all delegates null and the cookie at zero. Code elsewhere in
 * the assembly creates the sinks and assigns the delegates.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface. FHidden keeps the type out of normal type library browsing. The
    /// same pair of attributes is on every sink below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUdeLicSetupCtrlEvents_SinkHelper : _IUdeLicSetupCtrlEvents
    {
        // Fields
        public _IUdeLicSetupCtrlEvents_NotifyLicenseCheckModeChangedEventHandler m_NotifyLicenseCheckModeChangedDelegate;
        public _IUdeLicSetupCtrlEvents_NotifyLicenseCheckPortChangedEventHandler m_NotifyLicenseCheckPortChangedDelegate;
        public int m_dwCookie;

        // Methods
        internal _IUdeLicSetupCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyLicenseCheckModeChangedDelegate = null;
            this.m_NotifyLicenseCheckPortChangedDelegate = null;
        }

        public void NotifyLicenseCheckModeChanged(uint a)
        {
            // Because of the null check, a notification that arrives before a handler is set, or
            // after it is cleared, is ignored instead of throwing.
            if (this.m_NotifyLicenseCheckModeChangedDelegate != null)
            {
                this.m_NotifyLicenseCheckModeChangedDelegate(a);
            }
        }

        public void NotifyLicenseCheckPortChanged(string a)
        {
            if (this.m_NotifyLicenseCheckPortChangedDelegate != null)
            {
                this.m_NotifyLicenseCheckPortChangedDelegate(a);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _RTOSStateEvents_SinkHelper : _RTOSStateEvents
    {
        // Fields
        public _RTOSStateEvents_NotifyRTOSStateChangeEventHandler m_NotifyRTOSStateChangeDelegate;
        public int m_dwCookie;

        // Methods
        internal _RTOSStateEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyRTOSStateChangeDelegate = null;
        }

        public void NotifyRTOSStateChange(uint a, uint b, uint c)
        {
            if (this.m_NotifyRTOSStateChangeDelegate != null)
            {
                // The three values keep their order, so the handler receives a, b, c exactly as
                // they arrived.
                this.m_NotifyRTOSStateChangeDelegate(a, b, c);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _RTOSCmdObjEvents_SinkHelper : _RTOSCmdObjEvents
    {
        // Fields
        public _RTOSCmdObjEvents_NotifyRTOSCmdChangeEventHandler m_NotifyRTOSCmdChangeDelegate;
        public int m_dwCookie;

        // Methods
        internal _RTOSCmdObjEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyRTOSCmdChangeDelegate = null;
        }

        public void NotifyRTOSCmdChange(int a, int b)
        {
            if (this.m_NotifyRTOSCmdChangeDelegate != null)
            {
                // Both ints are forwarded without any checking or conversion.
                this.m_NotifyRTOSCmdChangeDelegate(a, b);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DUDEMcdsConfigWinEvents_SinkHelper : _DUDEMcdsConfigWinEvents
    {
        // Fields
        public int m_dwCookie;
        public _DUDEMcdsConfigWinEvents_SetModifiedEventHandler m_SetModifiedDelegate;

        // Methods
        internal _DUDEMcdsConfigWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SetModifiedDelegate = null;
        }

        /// <summary>
        /// The single signed byte is forwarded as is. The handler decides how to read it.
        /// </summary>
        public void SetModified(sbyte a)
        {
            if (this.m_SetModifiedDelegate != null)
            {
                this.m_SetModifiedDelegate(a);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _TargetStateEvents_SinkHelper : _TargetStateEvents
    {
        // Fields
        public int m_dwCookie;
        /// <summary>
        /// This sink holds three independent handlers, and each one is checked and invoked only by
        /// its own method.
        /// </summary>
        public _TargetStateEvents_NotifyIPChangeEventHandler m_NotifyIPChangeDelegate;
        public _TargetStateEvents_NotifyIPInvalidEventHandler m_NotifyIPInvalidDelegate;
        public _TargetStateEvents_NotifyStateChangeEventHandler m_NotifyStateChangeDelegate;

        // Methods
        internal _TargetStateEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyStateChangeDelegate = null;
            this.m_NotifyIPChangeDelegate = null;
            this.m_NotifyIPInvalidDelegate = null;
        }

        public void NotifyIPChange(ulong a, ulong b)
        {
            if (this.m_NotifyIPChangeDelegate != null)
            {
                this.m_NotifyIPChangeDelegate(a, b);
            }
        }

        /// <summary>
        /// This method takes no arguments, so only the handler's presence matters.
        /// </summary>
        public void NotifyIPInvalid()
        {
            if (this.m_NotifyIPInvalidDelegate != null)
            {
                this.m_NotifyIPInvalidDelegate();
            }
        }

        public void NotifyStateChange(uint a, uint b)
        {
            if (this.m_NotifyStateChangeDelegate != null)
            {
                // The two uint values reach the handler in the order they arrived.
                this.m_NotifyStateChangeDelegate(a, b);
            }
        }
    }
}
