/*
 * Declares the COM interfaces of a marker component. IMarkerContainer describes one container of
 * markers addressed by uint ids, IMarkerRoot manages a set of such containers, and
 * IMarkerRootEvents with two delegates describes notifications for containers being added or
 * removed. IMarkerRoot repeats the IUDEComponent member list ahead of its own Add, Remove, Clear
 * and GetEnumerator, so one reference serves both component calls and container management. Each
 * call runs through the native vtable in declared order.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember and DispId(0) both mark Title as the default member for late-bound callers.
    /// FOleAutomation limits the interface to Automation types, which is why strings travel as
    /// BSTRs and Properties as a VARIANT.
    /// </summary>
    [ComImport, Guid("B1C9C87F-7540-4C2A-A9D5-72A071E9D87E"), DefaultMember("Title"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarkerContainer
    {
        [DispId(0)]
        string Title { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Properties comes back as a VARIANT boxed into object, so its managed type depends on the
        /// VARIANT type the native side fills in.
        /// </summary>
        [DispId(1)]
        object Properties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Takes a marker id of the same uint kind that ActiveMarker holds; the outcome for an
        /// unknown id is left to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] uint uiMarkerId);
        /// <summary>
        /// The getter and the setter occupy two separate vtable slots, getter first, so their order
        /// here must not change.
        /// </summary>
        [DispId(3)]
        uint ActiveMarker { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Every IUDEComponent member is redeclared with new, in the base interface's order, so that
    /// those slots precede Add, Remove, Clear and GetEnumerator. A missing or reordered member
    /// would shift each later call onto the wrong native method.
    /// </summary>
    [ComImport, Guid("462E4920-E30B-4C5D-96B3-5B2DC2D0F7F2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMarkerRoot : IUDEComponent
    {
        /// <summary>
        /// GetName returns the name and delivers a description through an out BSTR; GetVersion
        /// follows the same pattern with a version string and an IUDEVersionInfo.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetName([Optional, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVersion([Optional, MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);
        /// <summary>
        /// ShowAbout, ShowSetup and ShowDiagSetup receive the parent window as a _RemotableHandle
        /// passed by reference under the wireHWND alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ShowAbout([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetLogLevel([In] uint ulLogLevel, [In, Optional, MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetErrorInfoSink([In, Optional, MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int ShowSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
        /// <summary>
        /// The target profile and project profile travel as VARIANTs and the client as a raw
        /// IUnknown, and all three are marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Init([In, Optional, MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In, Optional, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Cleanup([In] tagCleanupOption eCleanupOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void IsInitialized();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RestoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void StoreSettings();
        /// <summary>
        /// The managed declaration does not enforce any pairing between BeginCmdSequence and
        /// EndCmdSequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void BeginCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void EndCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ShowDiagSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        /// <summary>
        /// FHidden hides this method from type-library browsers, but it still occupies a vtable
        /// slot and must stay so later slots keep their positions.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Test_IUDEComponent();
        /// <summary>
        /// IMarkerRootEvents declares OnContainerAdded and OnContainerRemoved callbacks taking the
        /// same IMarkerContainer argument as Add and Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
        /// <summary>
        /// Takes a container interface, unlike IMarkerContainer.Remove, which takes a uint marker
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// The custom marshaler wraps the native IEnumVARIANT as a managed IEnumerator whose items
        /// are typed object. Because the method fits C#'s GetEnumerator pattern, a foreach loop can
        /// run directly over an IMarkerRoot reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares the callbacks for containers being added to or removed from the root, with
    /// DefaultMember naming OnContainerAdded.
    /// </summary>
    [ComImport, Guid("006578AA-887C-432A-A07B-A5987185873A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), DefaultMember("OnContainerAdded")]
    public interface IMarkerRootEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnContainerAdded([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnContainerRemoved([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
    }

    /// <summary>
    /// The two delegates mirror the callback signatures, with the same marshaling on the container
    /// argument. ComVisible(false) keeps them out of any COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMarkerRootEvents_OnContainerAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
    [ComVisible(false)]
    public delegate void IMarkerRootEvents_OnContainerRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMarkerContainer pIMarkerContainer);
}
