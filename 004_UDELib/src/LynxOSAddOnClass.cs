/*
 * Imports a creatable COM class with the same members, interfaces and state event source as
 * LinuxAddOnClass, under its own GUID. Every call runs in the native object, covering RTOS command
 * creation and execution, component naming, versioning, dialogs, logging, capability queries,
 * initialization, cleanup and settings.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UDELib
{
    /// <summary>
    /// The string names _RTOSStateEvents followed by the double null that ends a
    /// ComSourceInterfaces list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6C87CB07-6458-4608-8ACE-D5931C26A75B"), ComSourceInterfaces("UDELib._RTOSStateEvents" + "\0" + "\0")]
    public class LynxOSAddOnClass : IUDERTOSSupport, LynxOSAddOn, _RTOSStateEvents_Event, IUDEComponent
    {
        /// <summary>
        /// The command object is returned as IDispatch, so callers reach it by late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateRTCmdObj();

        /// <summary>
        /// The argument is marshaled as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void ExecRTCmdObj([In] [MarshalAs(UnmanagedType.IDispatch)] object pDispRTCmdObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([Optional] [MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion([Optional] [MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout([In] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// The log sink is optional and is passed as a COM interface alongside the numeric level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLogLevel([In] uint ulLogLevel, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfoSink([In] [Optional] [MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

        /// <summary>
        /// Unlike ShowAbout and ShowDiagSetup, this dialog call returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ShowSetup([In] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// The capability IDs and the results are both passed as uint references next to the item
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

        /// <summary>
        /// Takes two profile VARIANTs and an IUnknown client, each of which is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In] [Optional] [MarshalAs(UnmanagedType.IUnknown)] object punkClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);

        /// <summary>
        /// This call gives no return value, so a failure HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInitialized();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCmdSequence();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndCmdSequence();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDiagSetup([In] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// FHidden hides this method from type library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Test_IUDEComponent();
    }
}
