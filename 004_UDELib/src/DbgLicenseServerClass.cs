/*
 * A COM interop wrapper for a license-server coclass whose extern methods have no managed bodies,
 * so each call is marshalled to the registered COM object. The members come from three interfaces:
 * license-key handling, license history, memtool license checks, and a generic component lifecycle
 * and settings surface. Strings cross as BSTRs, opaque objects as IUnknown, and window handles as
 * a by-ref _RemotableHandle aliased to wireHWND.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new DbgLicenseServerClass()` create the COM object by that
    /// CLSID. FCanCreate marks it creatable in the type library. ClassInterfaceType.None means no
    /// class interface is generated, so callers reach the methods through the listed interfaces.
    /// </summary>
    [ComImport, Guid("62A6F9DC-CE53-4FB8-B5BA-280F00866682"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DbgLicenseServerClass : IUDELicenseSrv, DbgLicenseServer, IUDEComponent
    {
        /// <summary>
        /// The DispId values fix the IDispatch member ids that late-bound callers use, so changing
        /// one breaks dispatch by id. The ids are not contiguous: 7 to 14, then 16 to 20.
        /// </summary>
        [DispId(7)]
        public virtual extern void ShowLicenseDialog([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkWspObj);
        [DispId(8)]
        public virtual extern bool CheckMemtoolLicense([In] int lSerialNo, [In] int lArchitectureID, [In, MarshalAs(UnmanagedType.IUnknown)] object pTargetInterface);
        [DispId(9)]
        public virtual extern void ExtractLocalLicenseHistory([In, MarshalAs(UnmanagedType.BStr)] string wszExternalUrlPath);
        [DispId(10)]
        public virtual extern void TranslateLicenseHistory([In, MarshalAs(UnmanagedType.BStr)] string wszLicenseSummaryPath);
        [DispId(11)]
        public virtual extern bool AddKey([In, MarshalAs(UnmanagedType.BStr)] string wszKey, [In] tagLicenseKeyAddMode eAddMode);
        [DispId(12)]
        public virtual extern bool RemoveKey([In, MarshalAs(UnmanagedType.BStr)] string wszKey);
        [DispId(13)]
        public virtual extern bool AddRLMKeyFile([In, MarshalAs(UnmanagedType.BStr)] string wszSrcKeyFilePath);
        [DispId(14)]
        public virtual extern int RemoveAllRLMKeyFiles();
        /// <summary>
        /// DispId 0x10 is 16; the next ids, 0x11 to 0x13, are 17 to 19, and DispId(20) continues
        /// that sequence.
        /// </summary>
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncodeLicenseHistory([In, MarshalAs(UnmanagedType.BStr)] string wszDecodedHistory);
        [DispId(0x11)]
        public virtual extern bool ClearFeatureFlags([In] int lSerialNo);
        [DispId(0x12)]
        public virtual extern bool AddUKFKeyFile([In, MarshalAs(UnmanagedType.BStr)] string wszSrcKeyFilePath, [In] bool bMergeArchitectureKeys);
        [DispId(0x13)]
        public virtual extern bool RemoveUKFKeyFile([In, MarshalAs(UnmanagedType.BStr)] string wszSrcKeyFilePath, [In] bool bMergeArchitectureKeys);
        [DispId(20)]
        public virtual extern bool CheckMemtoolLicenseExt([In] int lSerialNo, [In] int lArchitectureID, [In, MarshalAs(UnmanagedType.IUnknown)] object pTargetInterface, [In] int lMode);
        /// <summary>
        /// The methods from here on carry no DispId attribute, so their ids come from the interface
        /// declarations rather than from this class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([Optional, MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion([Optional, MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);
        public virtual extern void ShowAbout([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        public virtual extern void SetLogLevel([In] uint ulLogLevel, [In, MarshalAs(UnmanagedType.Interface), Optional] IUDELogSink pLogSink);
        public virtual extern void SetErrorInfoSink([In, MarshalAs(UnmanagedType.Interface), Optional] IUDEErrorInfoSink pErrorInfoSink);
        public virtual extern int ShowSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
        /// <summary>
        /// UnmanagedType.Struct passes each profile as a VARIANT, and Optional lets callers leave
        /// out any of the three arguments.
        /// </summary>
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Struct), Optional] object varTargProfile, [In, MarshalAs(UnmanagedType.Struct), Optional] object varPrjProfile, [In, MarshalAs(UnmanagedType.IUnknown), Optional] object punkClient);
        public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);
        public virtual extern void IsInitialized();
        public virtual extern void RestoreSettings();
        public virtual extern void StoreSettings();
        public virtual extern void BeginCmdSequence();
        public virtual extern void EndCmdSequence();
        public virtual extern void ShowDiagSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        /// <summary>
        /// FHidden keeps this member out of type-library browsers, but it can still be called
        /// through the interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Test_IUDEComponent();
    }
}
