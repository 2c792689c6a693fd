/*
 * Declares managed views of COM interfaces so .NET code can call native components through
 * runtime-callable wrappers; none of these interfaces has a managed body. The runtime routes each
 * call to the native vtable slot that matches the member's position in the declaration. The
 * IUnknown-based interfaces start after the three IUnknown slots, and the dual ones start after
 * the seven IDispatch slots. No member sets PreserveSig, so a failing HRESULT surfaces as a
 * managed exception, and a declared return value is taken from the native method's final out
 * parameter.
 */
namespace UDELib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Without an InterfaceType attribute the runtime treats this as a dual interface. TypeLibType
    /// only records flags and does not change the layout. DispIds serve late-bound IDispatch calls,
    /// while early-bound calls use declaration order, so moving or inserting a member shifts every
    /// later slot.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C8E1E3E0-EB3B-11D1-B41B-006097804445")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface IUdeTargSrv {
        
        /// <summary>
        /// The returned BSTR becomes a managed string, and the marshaler frees the native copy
        /// after conversion.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetVersion();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetErrorInfo();
        
        /// <summary>
        /// Both arguments are passed as raw IUnknown pointers, so any COM-visible object can be
        /// supplied without the marshaler checking its type.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RestoreSettings();
        
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Cleanup();

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StoreSettings();
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object GetTargetInterfaceObj();
        
        /// <summary>
        /// uint maps to an unsigned 32-bit value, matching a native DWORD-sized return.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        uint GetArchId();
        
        /// <summary>
        /// The key crosses as a BSTR; a null string is passed as a null BSTR.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CheckLicense(
                        [In, MarshalAs(UnmanagedType.BStr)] string key);
    }
    
    /// <summary>
    /// An IUnknown-only interface, so it cannot be called late-bound, and its slots follow directly
    /// after QueryInterface, AddRef and Release in declaration order.
    /// </summary>
    [GuidAttribute("7E8256D3-A9C6-11D1-B252-00A02457BF0F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImportAttribute()]
    public interface IUdeTargetDownload {
        
        /// <summary>
        /// abBuffer is declared as ref byte, so the native side gets the address of a single byte.
        /// Passing the first element of an array by ref gives it a pointer into that array for the
        /// duration of the call, and it may read past that element. dwAddr is 64-bit while ulItems
        /// is 32-bit. The struct argument is copied in, and pRanges is filled by the callee.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AllocatePatternRange(
                        [In] ulong dwAddr, 
                        [In] uint ulItems, 
                        [In] ref byte abBuffer, 
                        [In] tagDOWNLOADSECTION sSec, 
                        [In] uint dwProgId, 
                        [In] tagDownLoadDetails eDownloadDetails, 
                        out tagActualLoadedRages pRanges);
        
        /// <summary>
        /// pulItems receives a count from the callee. This interface returns it through an out
        /// parameter, while the similar IUdeTargetPattern.DeleteRange returns nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteRange(
                        [In] ulong dwAddr, 
                        out uint pulItems);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteProgIDRanges(
                        [In] uint dwProgId, 
                        out uint pulItems);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ClearRangeList();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InsertRangesInDownloadQueue();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveRangesOfDownloadQueue();
    }
    
    /// <summary>
    /// Dual interface again, with only two members declared, so Init occupies the second slot after
    /// IDispatch regardless of its DispId of 3.
    /// </summary>
    [GuidAttribute("60AC7A42-B221-11D1-B25B-00A02457BF0F")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [ComImportAttribute()]
    public interface IUdeTargetLoadBar {
        
        /// <summary>
        /// DispId -512 is the standard DISPID_FONT. Here it is declared as a method rather than a
        /// property setter, so C# callers invoke let_Font directly and the font object is passed as
        /// an IFontDisp interface pointer.
        /// </summary>
        [DispId(-512)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void let_Font(
                        [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        /// <summary>
        /// The argument is passed as IUnknown, leaving the native side to query it for whatever
        /// interface it needs.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pDgbSrvUnknown);
    }
    
    /// <summary>
    /// Declares twenty members in a fixed slot order after IUnknown. Several get_ methods are
    /// written as plain methods taking an argument, which a C# property cannot express.
    /// </summary>
    [GuidAttribute("206A84C1-E116-11D1-B26D-00A02457BF0F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImportAttribute()]
    public interface IUdeTargetPattern {
        
        /// <summary>
        /// Has the same buffer convention as IUdeTargetDownload.AllocatePatternRange, a ref byte
        /// pointing at the first element, but the struct type differs and there is no out range
        /// result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AllocatePatternRange(
                        [In] ulong dwMemAddr, 
                        [In] uint ulItems, 
                        [In] ref byte abAddr, 
                        [In] tagDOWNLOADPATTERN sPat, 
                        [In] uint hPrgId, 
                        [In] tagDownLoadDetails eDownloadDetails);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrepareDownload(
                        [In] uint dwRanges, 
                        [In] uint dwBytes, 
                        [In] uint nPrgId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteRange(
                        [In] ulong dwAddress);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteProgIDRanges(
                        [In] uint dwProgId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ClearRangeList();
        
        /// <summary>
        /// The last three flags are plain 32-bit ints rather than bool, so callers pass numeric
        /// values and no BOOL conversion takes place.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveTargetRange(
                        [In] uint ulLen, 
                        [In] int bLoaded, 
                        [In] int bChecked, 
                        [In] int bAll);
        
        /// <summary>
        /// The two module addresses are 64-bit. pProgStg is marshaled as an IStorage interface
        /// pointer, so the passed object must implement that COM interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetStartupConfiguration(
                        [In] uint dwProgId, 
                        [In] ulong dwStartupModul, 
                        [In] ulong dwMainModul, 
                        [In, MarshalAs(UnmanagedType.Interface)] IStorage pProgStg);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong get_StartupModul(
                        [In] uint lProgId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong get_MainModul(
                        [In] uint lProgId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong get_AlternateInstructionPointer(
                        [In] ulong dwCurrentIP);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void QueueDownloadCompleted(
                        [In] uint dwProgId);
        
        /// <summary>
        /// The ulong result comes from the native retval parameter, and the validity flag arrives
        /// separately as a 32-bit int through an out parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong IsValidStartupCfg(
                        out int bValidStartupLocation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ReloadPattern(
                        [In] uint dwProgId, 
                        [In] int bCrcCheckFirst);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FireReloadReady(
                        [In] uint dwProgId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        uint get_NoOfProgramRanges(
                        [In] uint dwProgId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResetTargetOnly();
        
        /// <summary>
        /// The address is 64-bit and the length 32-bit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FireProgramPatternChanged(
                        [In] uint dwProgId, 
                        [In] ulong dwAddr, 
                        [In] uint dwLength);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FireTargetResetOccur(
                        [In] tagRESETTYPE eResetType, 
                        [In] int lNoOIPValuesFollows);
    }
    
    /// <summary>
    /// Has no Guid-independent dispatch support, because it is IUnknown-only. Its members omit
    /// [In], which for value-type parameters still defaults to in-only.
    /// </summary>
    [GuidAttribute("A03ACA22-82F2-11D1-B21E-00A02457BF0F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImportAttribute()]
    public interface IUdeTargetState {
        
        /// <summary>
        /// ref int without [In] or [Out] is marshaled as a pointer to a 32-bit int that the callee
        /// can read and write. A window handle therefore travels as a 32-bit integer, not as
        /// IntPtr.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemovehWndFromList(ref int hWnd);
        
        /// <summary>
        /// Written as a method rather than a property because it takes three arguments. The int
        /// result is the callee's retval.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_NewEventMask(
                        int lOldMask, 
                        tagTARGETSTATE eNewState, 
                        int bClearMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FireNewInstructionPointer(ulong newNewIP);
    }
    
    /// <summary>
    /// IUnknown-based, so the DispId values on its members do not affect calls and only the
    /// declaration order determines slots. The two properties each occupy one getter slot, in
    /// between set_ParentServer and ManagedView.
    /// </summary>
    [ComImportAttribute()]
    [ComConversionLoss()]
    [GuidAttribute("5893F969-59B0-408B-9AA6-BF59C060B931")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUdeViewServerLoader {
        
        /// <summary>
        /// The Guid is passed by reference, so the callee receives a pointer to a 16-byte GUID
        /// structure rather than a copy.
        /// </summary>
        [DispId(1610678272)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_ParentServer(
                        [In] ref System.Guid pguidParentServer);
        
        /// <summary>
        /// A Guid return is marshaled by value from the callee's retval pointer.
        /// </summary>
        [DispId(1610678273)]
        System.Guid OwnServer {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678274)]
        int NoOfManagedViews {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Fills a name and a server GUID for the given index. The BSTR name is converted to a
        /// managed string and the native copy is freed by the marshaler.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ManagedView(
                        [In] int lIndex, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string pwszName, 
                        out System.Guid pguidServer);
    }
    
    /// <summary>
    /// Dual interface whose eight members hold the first eight slots after IDispatch. IUdeViewSrv2
    /// depends on this order matching its own redeclarations.
    /// </summary>
    [GuidAttribute("17A8F3B0-F464-11D1-9BA6-006097804445")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [ComImportAttribute()]
    public interface IUdeViewSrv {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetVersion();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetErrorInfo();
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Cleanup();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetTitle();
        
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StoreSettings();
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object GetDbgServer();
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void HelpFunc(
                        [In] uint uiHelpContext);
    }
        
    /// <summary>
    /// .NET does not place inherited interface members into a derived COM interface's vtable. The
    /// base's eight members are therefore redeclared with new, in the same order, so that
    /// InitFuncServerIntf and RestoreSettings land in the slots after them. Dropping or reordering
    /// a redeclaration would send calls to the wrong native method.
    /// </summary>
    [GuidAttribute("BC7004A3-4373-40CC-A706-95D064F33223")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [ComImportAttribute()]
    public interface IUdeViewSrv2 : IUdeViewSrv {
        
        /// <summary>
        /// Shadows the base member so that it claims the first slot of this interface's vtable.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new string GetVersion();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new string GetErrorInfo();
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void Init(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void Cleanup();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new string GetTitle();
        
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void StoreSettings();
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new object GetDbgServer();
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void HelpFunc(
                        [In] uint uiHelpContext);
        
        /// <summary>
        /// The first new slot after the redeclared base members. The command-group GUID is passed
        /// by pointer, and nCmdID is a 32-bit identifier.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InitFuncServerIntf(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkFuncSrv, 
                        [In] ref System.Guid pguidCmdGroup, 
                        [In] uint nCmdID);
        
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RestoreSettings();
    }
    
    /// <summary>
    /// The TypeLibType flag is informational only. With no InterfaceType attribute the runtime lays
    /// this out as dual, with three property getters followed by Properties.
    /// </summary>
    [GuidAttribute("20653f4e-0b8c-40e4-8b7b-0036cfabcbec")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FDispatchable)))]
    [ComImportAttribute()]
    public interface IUdeVmResource {
        
        [DispId(7)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The getter result is marshaled as the enum's underlying integer, and ComAliasName only
        /// records the type-library name.
        /// </summary>
        [DispId(17)]
        [ComAliasName("UDELib.EUDEVmResourceType")]
        EUDEVmResourceType Type {
            [return: ComAliasName("UDELib.EUDEVmResourceType")]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(18)]
        uint PropertyCnt {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object out parameter means each value arrives as a VARIANT
        /// that the marshaler converts to a managed object. A SAFEARRAY inside would come back as a
        /// managed array.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Properties(
                        [Out, MarshalAs(UnmanagedType.Struct)] out object pPropertyNames, 
                        [Out, MarshalAs(UnmanagedType.Struct)] out object pPropertyValues);
    }
    
    /// <summary>
    /// IUnknown-based with two methods and one property getter in that slot order. The DispId on
    /// the property has no effect on these vtable calls.
    /// </summary>
    [GuidAttribute("58F8CA3C-3A50-497B-A82F-0CB9732F5D0A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImportAttribute()]
    public interface IUseCaseTemplateGTQInterface {        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqConfigBlockCont GetParameterConfigBlockCont();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetUEC();

        /// <summary>
        /// A bool without MarshalAs in a COM interface is marshaled by default as a two-byte
        /// VARIANT_BOOL, so the callee must return VARIANT_BOOL values.
        /// </summary>
        [DispId(1610678274)]
        bool IsParameterConfigObjAvailable { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Extends IEnumerable so that foreach works on the wrapper, and GetEnumerator is redeclared to
    /// bind that call to the COM enumeration member.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3CC4861F-4343-467C-8988-0B887941E19A")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface IVisibilityGroupCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT in a
        /// managed IEnumerator, which is what foreach consumes.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
                "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
                "a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The group name crosses as a BSTR.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddGroup(
                        [In, MarshalAs(UnmanagedType.BStr)] string wszVisibiltyGroup);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveGroup(
                        [In, MarshalAs(UnmanagedType.BStr)] string wszVisibiltyGroup);
    }
}
