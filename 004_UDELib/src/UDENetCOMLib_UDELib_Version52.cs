/*
 * Declares managed views of native COM interfaces so .NET code can call into a component that is
 * not written in .NET. Each interface is imported by GUID, and the runtime supplies every call,
 * marshalling strings as BSTRs, objects as VARIANTs or IUnknown pointers, and failing HRESULTs as
 * COMExceptions separate from any bool result. Several containers share one pattern: the caller
 * gets an IIterator from Iterator() and passes it to ElementAt to fetch one element. Message-event
 * info leads on to a nested container of sub-type entries built the same way. Other interfaces
 * cover device info, symbol lookup, a function-call bridge, a named property bag and trace
 * use-case templates, several of which hand back untyped IUnknown objects.
 */
namespace UDELib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// IUnknown-only layout means the runtime calls each member by vtable slot in declaration
    /// order, so members here and in every interface below must not be reordered, inserted or
    /// removed. GetDeviceInfoRoot returns a VARIANT converted to a managed object.
    /// </summary>
    [Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IUECDeviceInfo {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDeviceInfoRoot();
    }

    /// <summary>
    /// Each method takes one BSTR; the runtime allocates the outgoing BSTR and frees the returned
    /// one, so callers work only with managed strings.
    /// </summary>
    [Guid("55DBCE18-BF27-44F1-A200-0A52F5D43F44")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface IUECDeviceInfoWrapper {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnum GetDeviceEnum([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLegacyItemUpdate([In, MarshalAs(UnmanagedType.BStr)] string legacyValue);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLegacyEnumUpdate([In, MarshalAs(UnmanagedType.BStr)] string legacyEnum);
    }

    /// <summary>
    /// Interface IUECDisposable</summary>
    [Guid("508B4D36-B0D5-48A4-9BB0-256708F3AFF5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface IUECDisposable {
        /// <summary>
        /// This Dispose is a COM vtable method, not System.IDisposable, since the interface does
        /// not inherit it; a using statement will not call it, so callers must invoke it
        /// explicitly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Dispose();
    }

    /// <summary>
    /// Interface IUECGtqFunctionCallWrapper</summary>
    [Guid("B322D673-7F09-472C-8925-ED9588267EBB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface IUECGtqFunctionCallWrapper {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrepareUsage();

        /// <summary>
        /// Params goes across as a SAFEARRAY of VARIANTs, so each element must be a type the
        /// runtime can convert to a VARIANT; a VT_EMPTY result arrives as null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Invoke([In, MarshalAs(UnmanagedType.BStr)] string fctName, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] object[] Params);

        /// <summary>
        /// A method of this interface returning a BSTR, unrelated to Marshal.GetLastWin32Error.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();
    }

    [Guid("FD39D8FD-A6F9-4BED-BA8F-FA70B8494D27")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IUECLibraryCont {
        /// <summary>
        /// ElementAt takes the IIterator returned here, so Iterator() is called before any element
        /// is read.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator Iterator();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUECLibraryContElem ElementAt([In, MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);

        /// <summary>
        /// GetName and GetPath both take an LTQSELECT, so the value returned here can be passed
        /// straight to them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        LTQSELECT GetActiveLibrary();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName([In] LTQSELECT ltqSel);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPath([In] LTQSELECT ltqSel);

        /// <summary>
        /// The getter of this read-only property fills the vtable slot after GetPath; the DispId
        /// plays no part in these IUnknown calls.
        /// </summary>
        [DispId(1610678277)]
        LIBRESTRICT Restriction {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [Guid("B7F49222-C0B0-4C4A-A5AE-DEEF3564CB32")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECLibraryContElem {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
    }

    [Guid("23051B44-847D-4FD9-84CB-1A68930995A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface IUECMessageEventInfo {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessageSourceName();

        /// <summary>
        /// The returned sub-type container is walked with the same Iterator and ElementAt pair as
        /// the containers above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUECMessageEventSubTypeInfoCont GetMessageSubTypeCont();
    }

    [Guid("AEC922F7-1461-44F5-9DE8-93BEC974091A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IUECMessageEventInfoCont {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator Iterator();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUECMessageEventInfo ElementAt([In, MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);

        /// <summary>
        /// Returns a single info object directly rather than through the iterator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUECMessageEventInfo GetGlobalMessages();
    }

    [Guid("A51F3708-AC6A-44D0-9F02-F3904AFDF6B3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECMessageEventSubTypeInfo {
        /// <summary>
        /// Each entry pairs an integer sub-type with a BSTR message text.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetSubType();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessage();
    }

    [Guid("AAFDB3A9-1415-421A-81B2-CBB90F8EC237")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IUECMessageEventSubTypeInfoCont {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIterator Iterator();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUECMessageEventSubTypeInfo ElementAt([In, MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);
    }

    /// <summary>
    /// With no InterfaceType attribute the interface defaults to dual, so the IDispatch methods
    /// precede these members in the vtable and the DispIds let late-bound callers reach them
    /// through IDispatch.Invoke.
    /// </summary>
    [Guid("1247B534-902D-4461-AD3A-F6C25F4B77CF")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUECProperties {
        /// <summary>
        /// IndexerName gives the C# indexer the member name Property; its getter and setter share
        /// DispId 1 as the get and put halves of one COM property, keyed by a BSTR name and
        /// carrying VARIANT values.
        /// </summary>
        [IndexerName("Property")]
        [DispId(1)]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string propName]
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;

            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InitUpdate();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FinalizeUpdate();

        /// <summary>
        /// FRestricted hides both registration methods from macro-language callers in the type
        /// library, while early-bound callers can still reach them through the vtable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void RegisterProperty2([In, MarshalAs(UnmanagedType.BStr)] string propName, [In] ushort Type);

        /// <summary>
        /// defaultVal is marshalled as a VARIANT and, as a by-value object, is passed into the call
        /// only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        void RegisterProperty3([In, MarshalAs(UnmanagedType.BStr)] string propName, [In] ushort Type, [MarshalAs(UnmanagedType.Struct)] object defaultVal);
    }

    [Guid("C9EC0F5B-9DA3-454A-950C-AC45DFA616AE")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECSymbolWrapper {
        /// <summary>
        /// The symbol comes back as a BSTR; symbType and coreFilters are passed in unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSymbol([In] CNTRLVALUETYPE symbType, [In, MarshalAs(UnmanagedType.BStr)] string coreFilters);

        /// <summary>
        /// The address is an unsigned 64-bit integer, so any value across the full 64-bit range is
        /// returned without a sign.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ulong GetAddress([In, MarshalAs(UnmanagedType.BStr)] string symbol);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EvalExpression([In, MarshalAs(UnmanagedType.BStr)] string exprStr);
    }

    [Guid("F02931DB-8B3F-4223-B01F-9947A49765D2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IUECUseCaseHandler {
        [DispId(1610678272)]
        bool UECTraceUseCaseTemplatesSupported {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// WindowHandle is a 32-bit int and bUseCurrentMCUOnly is an int flag rather than a
        /// marshalled boolean, so both cross the boundary as plain 32-bit integers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveTemplate([In] int WindowHandle, [In, MarshalAs(UnmanagedType.BStr)] string wszXML, [In] tagTraceUseCaseType eUseCasetypes, [In] int bUseCurrentMCUOnly);

        /// <summary>
        /// The collection is returned as a raw IUnknown, so the caller casts it to a concrete
        /// interface before use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetUseCaseTemplateCollection([In] tagTraceUseCaseType eUseCasetype);

        [DispId(1610678275)]
        bool LibraryReadOnly {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveTemplateToTemplateLibrary([In, MarshalAs(UnmanagedType.BStr)] string wszXML, [In] tagTraceUseCaseType eUseCasetypes, [In] int bUseCurrentMCUOnly);

        /// <summary>
        /// The getter returns a raw IUnknown object that the caller must cast before use.
        /// </summary>
        [DispId(1610678277)]
        object MCUFamilyMemberSelectObj {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    [Guid("C657E6D6-6B50-4BC5-B422-D808947B3D56")]
    public interface IUECUseCaseTraceConfigTemplate {
        /// <summary>
        /// Like the other bool methods here, the bool is the method's own result, while a failing
        /// HRESULT is raised as a COMException instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool CreateNewTemplate([In, MarshalAs(UnmanagedType.BStr)] string wszTemplatePath, [In, MarshalAs(UnmanagedType.BStr)] string wszXML, [In] tagTraceUseCaseType eUseCasetypes, [In] int bUseCurrentMCUOnly);

        /// <summary>
        /// pwszTemplateName is an out BSTR filled by the callee; the marshaller converts it to a
        /// managed string and frees the native copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ReadTemplate([In, MarshalAs(UnmanagedType.BStr)] string wszTemplatePath, [In] tagTraceUseCaseType eUseCasetype, [MarshalAs(UnmanagedType.BStr)] out string pwszTemplateName);

        /// <summary>
        /// Takes the same XML and int flag as CreateNewTemplate and returns a BSTR path part.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateUniquePathPart([In, MarshalAs(UnmanagedType.BStr)] string wszXML, [In] int bUseCurrentMCUOnly);

        [DispId(1610678275)]
        string Description {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678276)]
        string FilePath {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678277)]
        string UniqueIdentifier {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both flags are managed bools passed in by value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ApplyTemplateAsNewUECConfiguration([In] bool bOpenTemplateConfigCtrl, [In] bool bWarnIfExistingUECConfiguration);

        /// <summary>
        /// Parallels ReadTemplate but takes a storage object as IUnknown instead of a path,
        /// returning the name through the same out BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ReadLibraryTemplate([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkRootStg, [In] tagTraceUseCaseType eUseCasetype, [MarshalAs(UnmanagedType.BStr)] out string pwszTemplateName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveTemplateToLibrary();

        [DispId(1610678281)]
        bool TemplateFromLibrary {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Pairs with the UECTemplateParameterViewOpened getter below, which reports the view's
        /// state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OpenUECTemplateParameterView();

        [DispId(1610678283)]
        bool UECTemplateParameterViewOpened {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A void method, separate from the opened-state getter above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UECTemplateParameterViewClosed();
    }

    [Guid("96B0FC6D-1F0C-4729-AF5B-D601B9DD8CED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IUECUseCaseTraceTemplateCollection {
        [DispId(1610678272)]
        int Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Elements come back as raw IUnknown objects selected by a 32-bit index; the caller casts
        /// each before use.
        /// </summary>
        [DispId(1610678273)]
        object this[[In] int lIndex] {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        /// <summary>
        /// The interface does not extend IEnumerable, so C# foreach will not use this restricted
        /// enumerator getter; callers index by Count instead.
        /// </summary>
        [DispId(1610678274)]
        object _NewEnum {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        /// <summary>
        /// SpecialName with the get_ prefix lets this plain method fill an indexed property
        /// getter's vtable slot, so callers invoke get_Description(index) directly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_Description([In] int lIndex);

        /// <summary>
        /// Takes a use-case type and returns a 32-bit integer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int FindTemplatesOfUseCase([In] tagTraceUseCaseType eUseCasetypes);
    }
}
