/*
 * Wraps a native COM component class for managed code. Because of ComImport and the Guid, new
 * GraphViewDataManagerClass() activates the object registered under that CLSID. Every method is an
 * extern that the runtime forwards to the matching IUDEComponent member on that object.
 * ClassInterfaceType.None means no class interface is generated, so the object is reached only
 * through the interfaces in the base list. The methods are not PreserveSig, so a failing HRESULT
 * surfaces as an exception and each return value is the method's out-retval parameter.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// TypeLibType value 2 is the FCanCreate flag, which marks the class as creatable from its type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType((short) 2), Guid("B298F55F-50B1-468C-BC0D-B3A566F6DCC4")]
    public class GraphViewDataManagerClass : IUDEComponent, GraphViewDataManager
    {
        /// <summary>
        /// The marshaler converts both the returned name and the optional description from BSTRs to
        /// managed strings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetName([Optional, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetVersion([Optional, MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);
        /// <summary>
        /// The parent window arrives as a reference to a _RemotableHandle, the wire form named by
        /// the wireHWND alias, rather than as a plain handle value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowAbout([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLogLevel([In] uint ulLogLevel, [In, Optional, MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetErrorInfoSink([In, Optional, MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ShowSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        /// <summary>
        /// ulItems is a count, while aulCapID and aulCap are each declared as a reference to a
        /// single uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
        /// <summary>
        /// Both profile arguments are marshaled as VARIANTs and the client as a raw IUnknown, so
        /// any object type can be passed for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Optional, MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In, Optional, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowDiagSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        /// <summary>
        /// TypeLibFunc 0x40 is the FHidden flag, which keeps this member out of type library
        /// browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        public virtual extern void Test_IUDEComponent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsInitialized();
    }
}
