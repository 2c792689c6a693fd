/*
 * Wraps a COM coclass, identified by its GUID, in a managed runtime-callable wrapper. Creating it
 * with new activates the COM object, and each extern InternalCall method is forwarded by the
 * runtime to the matching interface member of that object. ClassInterfaceType.None means no class
 * interface is generated, so calls go through the listed interfaces. ComSourceInterfaces exposes
 * _RTOSCmdObjEvents so that managed handlers can subscribe to its events.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("5ACEDF26-F459-4CF3-BA3E-0120D6950366")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_RTOSCmdObjEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class rcXSupportAddOnClass : IUDERTOSSupport, rcXSupportAddOn, _RTOSCmdObjEvents_Event, IUDEComponent
    {
        /// <summary>
        /// The new object is returned as IDispatch, the same marshaling ExecRTCmdObj uses for its
        /// parameter, so the result can be passed straight to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateRTCmdObj();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecRTCmdObj([In, MarshalAs(UnmanagedType.IDispatch)] object pDispRTCmdObj);
        /// <summary>
        /// The name is the BSTR return value, and the description comes back through an optional
        /// out BSTR; the marshaler converts both to managed strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetName([Optional, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion([MarshalAs(UnmanagedType.Interface), Optional] out IUDEVersionInfo ppVersionInfo);
        /// <summary>
        /// The parent window is passed by reference as a _RemotableHandle under the wireHWND alias
        /// rather than as an IntPtr, so callers must fill that struct. ShowSetup and ShowDiagSetup
        /// take the handle the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout([ComAliasName("UDELib.wireHWND"), In] ref UDELib._RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLogLevel([In] uint ulLogLevel, [MarshalAs(UnmanagedType.Interface), Optional] [In] IUDELogSink pLogSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfoSink([MarshalAs(UnmanagedType.Interface), Optional] [In] IUDEErrorInfoSink pErrorInfoSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ShowSetup([ComAliasName("UDELib.wireHWND"), In] ref UDELib._RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
        /// <summary>
        /// Every Init argument is optional. The two profiles are marshaled as VARIANTs and the
        /// client as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Struct), Optional] [In] object varTargProfile, [MarshalAs(UnmanagedType.Struct), Optional] [In] object varPrjProfile, [MarshalAs(UnmanagedType.IUnknown), Optional] [In] object punkClient);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup([In] UDELib.tagCleanupOption eCleanupOption);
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
        public virtual extern void ShowDiagSetup([ComAliasName("UDELib.wireHWND"), In] ref UDELib._RemotableHandle hwndParent);
        /// <summary>
        /// FHidden hides this member from type library browsers; it still stays callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Test_IUDEComponent();
    }
}
