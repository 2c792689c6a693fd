/*
 * Defines hidden COM sink helper classes, one per event interface, each holding an integer cookie
 * that starts at zero. Six of them carry only that cookie. The license-control helper also holds
 * one delegate per notification and passes each incoming call's string argument to the matching
 * delegate, ignoring the call when no delegate is set.
 */
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// FHidden hides the class in type library browsers, and ClassInterfaceType.None exposes it to
    /// COM only through the interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DC16xCpuWinEvents_SinkHelper : _DC16xCpuWinEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only this assembly can create the helper; the cookie
        /// starts at zero and is public so other code can set it.
        /// </summary>
        internal _DC16xCpuWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DC16xStackWinEvents_SinkHelper : _DC16xStackWinEvents
    {
        public int m_dwCookie;
        internal _DC16xStackWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTriCoreCpuWinEvents_SinkHelper : _DTriCoreCpuWinEvents
    {
        public int m_dwCookie;
        internal _DTriCoreCpuWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}

namespace UDELib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPcpCpuWinEvents_SinkHelper : _DPcpCpuWinEvents
    {
        public int m_dwCookie;
        internal _DPcpCpuWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}

namespace UDELib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DPowerPcCpuWinEvents_SinkHelper : _DPowerPcCpuWinEvents
    {
        public int m_dwCookie;
        internal _DPowerPcCpuWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}

namespace UDELib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DArm7CpuWinEvents_SinkHelper : _DArm7CpuWinEvents
    {
        public int m_dwCookie;
        internal _DArm7CpuWinEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}

namespace UDELib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IUDELicensesCtrlEvents_SinkHelper : _IUDELicensesCtrlEvents
    {
        /// <summary>
        /// Both delegates are public fields that start null; a delegate left null turns its
        /// notification into a no-op.
        /// </summary>
        public _IUDELicensesCtrlEvents_NotifyLicenseKeyAddedEventHandler m_NotifyLicenseKeyAddedDelegate;
        public _IUDELicensesCtrlEvents_NotifyLicenseKeyRemovedEventHandler m_NotifyLicenseKeyRemovedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// BStr marshaling turns the incoming COM string into a .NET string before it is handed to
        /// the delegate.
        /// </summary>
        public void NotifyLicenseKeyAdded([MarshalAs(UnmanagedType.BStr)] string a)
        {
            // Skipping the call when no handler is attached avoids a NullReferenceException.
            if (this.m_NotifyLicenseKeyAddedDelegate != null)
            {
                this.m_NotifyLicenseKeyAddedDelegate(a);
            }
        }
        
        public void NotifyLicenseKeyRemoved([MarshalAs(UnmanagedType.BStr)] string a)
        {
            if (this.m_NotifyLicenseKeyRemovedDelegate != null)
            {
                this.m_NotifyLicenseKeyRemovedDelegate(a);
            }
        }

        internal _IUDELicensesCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyLicenseKeyAddedDelegate = null;
            this.m_NotifyLicenseKeyRemovedDelegate = null;
        }
    }
}
