/*
 * Wraps a second native COM component class, activated by its CLSID when constructed and exposing
 * the same IUDEComponent method set as extern members that the runtime forwards to the object. The
 * class also lists GraphViewTraceHndl and ICodeCoverageServiceProvider. Casting an instance to one
 * of those interfaces makes the runtime query the COM object for it. Without PreserveSig, failing
 * HRESULTs become exceptions and non-void returns come from the out-retval slot.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// A TypeLibType of 2 (FCanCreate) and ClassInterfaceType.None mean the type is creatable and
    /// offers no generated class interface.
    /// </summary>
    [Guid("26F96E6B-7392-4E60-87EF-B4296EADD216"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), ComImport]
    public class GraphViewTraceHndlClass : IUDEComponent, GraphViewTraceHndl, ICodeCoverageServiceProvider
    {
        /// <summary>
        /// The name is returned as a BSTR converted to a string, and the optional description is
        /// also filled as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetName([Optional, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetVersion([Optional, MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);
        /// <summary>
        /// The handle is passed by reference in its remotable wire form, matching the wireHWND
        /// alias.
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
        /// ulItems is passed by value, and the ID and capability arguments are each a reference to
        /// one uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
        /// <summary>
        /// The two profiles travel as VARIANTs and the client as an IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Optional, MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In, Optional, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        /// <summary>
        /// The cleanup option is a tagCleanupOption enum value, marshaled as its underlying
        /// integer.
        /// </summary>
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
        /// The 0x40 TypeLibFunc flag is FHidden, so type library tools hide this member.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Test_IUDEComponent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsInitialized();
    }
}
