/*
 * Imports a creatable COM class with Init and StoreSettings calls that also raises events from one
 * outgoing interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using UDELib;

namespace UDELib
{
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of names that ends in a double null, and the
    /// _Event interface lets managed code subscribe to those events.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B6E46471-E1AF-485B-901B-9BC952B406D7"), ComSourceInterfaces("UDELib._IUdeLicSetupCtrlEvents\0\0")]
    public class LicSetupCtrlClass : ILicSetupCtrl, LicSetupCtrl, _IUdeLicSetupCtrlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void StoreSettings();
    }
}
