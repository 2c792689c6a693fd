/*
 * Declares the COM vtable through which managed code drives a native communication-device object.
 * The members marked new repeat the IUDEComponent methods. After them come lifecycle calls, device
 * and state queries, lister-driven enumerations, channel calls, command submission with result
 * retrieval, and feature flags. Every call is dispatched by the runtime into the native object.
 * Because PreserveSig is absent, a failing HRESULT is thrown as an exception, and a non-void
 * return is the native out-retval value. Slots follow declaration order, so reordering, inserting
 * or removing a member shifts every later call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace UDELib {
    /// <summary>
    /// The GUID is the IID requested through QueryInterface when a COM object is cast to this
    /// interface. InterfaceIsIUnknown means calls go through vtable slots rather than IDispatch.
    /// </summary>
    [Guid("13D22140-56CC-11D3-9D79-00105AAF26D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IUDECommDev : IUDEComponent {
        /// <summary>
        /// These are redeclared with new because COM interop does not lay out inherited interface
        /// members in a derived vtable. They fill the base slots ahead of this interface's own
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVersion([Optional][MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

        /// <summary>
        /// The parent window crosses as a ref _RemotableHandle under the wireHWND alias, so callers
        /// pass that struct by reference rather than an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetLogLevel([In] uint ulLogLevel, [In][Optional][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetErrorInfoSink([In][Optional][MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// ref uint and out uint each marshal as a pointer to a single element. To exchange more
        /// than one value, a caller passes the first element of an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

        /// <summary>
        /// UnmanagedType.Struct sends each object as a VARIANT, while punkClient goes as a raw
        /// IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][Optional][MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cleanup([In] tagCleanupOption eCleanupOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsInitialized();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreSettings();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StoreSettings();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCmdSequence();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndCmdSequence();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDiagSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// FHidden only hides this member from type-library browsers. It still occupies a vtable
        /// slot, so deleting it would misroute every later call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Test_IUDEComponent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLoaderVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFirmwareVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetSerialNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetSystemClock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCommDevInfo(out tagCommDevInfo pInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCommDevState(out tagCommDevState pState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListSupportedProtocols([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListAvailableChannels([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListOpenChannels([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListDevices([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint OpenChannel([In] uint ulProtType, [In] uint ulProtVers, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object pClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseChannel([In] uint ulChannelID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetChannelVersion([In] uint ulChannelID);

        /// <summary>
        /// Each byte buffer crosses as the address of its first byte with no length attached. The
        /// only size information in the call is the uint arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint StartCommand([In] uint ulChannelID, [In] uint ulCommand, [In] uint ulHeadBytes, [In] ref Byte abCmdHead, [In] uint ulInBytes, [In] ref Byte abInData);

        /// <summary>
        /// abOutData is an out Byte, so only one byte's address is passed. A result longer than one
        /// byte has room only when the caller passes the first element of an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetResult([In] uint ulRequestID, [In] uint ulTimeout, [In] uint ulMaxOutBytes, out Byte abOutData, out uint pulOutBytes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListSupportedTargPorts([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister, [In] uint ulProtType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListSupportedHostPorts([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister, [In] uint ulDummy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListBoardTypes([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister);

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint ListConfigSets([In][MarshalAs(UnmanagedType.Interface)] IUDECommDevLister pLister);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Test_IUDECommDev();

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetFeatureFlags();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFeatureFlags([In] uint dwKey, [In] uint dwFlags, [In] uint dwFlagMask);
    }
}
