/*
 * Declares managed views of native COM interfaces: storage persistence, website and user settings,
 * profiling control, progress reporting and its sink, RTOS trace configuration and naming,
 * register description, row selection and sequential byte streams. None of the types carries an
 * implementation; each call goes through a runtime-callable wrapper, which finds the native method
 * by vtable slot, so member order in every declaration must match the native interface exactly. No
 * member sets PreserveSig, so a failing HRESULT is raised as an exception, and a declared return
 * value stands for the native method's final out-retval parameter. Strings cross as BSTRs that the
 * marshaler allocates and frees, and object values marked Struct cross as VARIANTs.
 */
namespace UDELib {
    
    
    /// <summary>
    ///Supports persistent serialization and deserialization of objects about to be written to, or already stored in, a persistence context.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("05DFC4F3-0640-45BE-BE5D-8FF56FA3764E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistUdeStorage {
        
        /// <summary>
        /// Load passes the native object the COM pointer behind the DIUDEStorage argument. Load and
        /// Save must stay in this order, because the runtime calls them by slot position after the
        /// three IUnknown methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DIUDEStorage pStg);
        
        /// <summary>
        /// fSameAsLoad crosses as a plain 32-bit integer, not a marshaled Boolean, so the caller
        /// supplies 0 or a nonzero value itself. Save takes its own storage argument, separate from
        /// the one given to Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DIUDEStorage pStgSave, [System.Runtime.InteropServices.In()] int fSameAsLoad);
    }

    /// <summary>
    ///Website object interface
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("4F7CEB78-8342-4A80-BDCE-674D046379B0")]
    public interface IDraneroWebsite {
        
        /// <summary>
        /// Only a setter is declared, so managed code cannot read UDEWorkspace back through this
        /// interface. Struct marshaling converts the object to a VARIANT; a value the marshaler
        /// cannot map fails at the call. DispIds in this interface rise by one for each accessor or
        /// method, in declaration order, starting at this value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        object UDEWorkspace {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Write-only like UDEWorkspace. The managed string is copied into a new BSTR for the call
        /// and freed by the marshaler afterwards, so the native side must copy it if it keeps it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string WebBaseDirectory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// With both a getter and a setter, this property takes two slots and two DispIds. That is
        /// why its DispId ends in 274 and NoOfWebLocations ends in 276.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string WebCacheDirectory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only; the int is the native out-retval value, passed unchanged. Nothing in this
        /// declaration ties it to the lIndex taken by WebLocationInfo and WebLocation, so no range
        /// check happens on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int NoOfWebLocations {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both strings come back through out parameters as BSTRs allocated natively, then
        /// converted and freed by the marshaler. If the call fails, an exception is thrown and
        /// neither out variable is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WebLocationInfo([System.Runtime.InteropServices.In()] int lIndex, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pwszLocationName, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pwszLocationMessage);
        
        /// <summary>
        /// Takes the same kind of lIndex as WebLocationInfo, but yields only one string. It is
        /// declared as a void method with an out parameter, so callers must supply an out variable
        /// rather than use a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WebLocation([System.Runtime.InteropServices.In()] int lIndex, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pwszLocationURL);
        
        /// <summary>
        /// Cleanup takes no arguments and returns nothing, so an exception from a failing HRESULT
        /// is its only managed-visible result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cleanup();

        /// <summary>
        /// The three methods above carry no DispId attribute, but the sequence still counts them.
        /// NoOfWebLocations ends in 276, the methods would take 277 to 279, and this property takes
        /// 280.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        string PersonalDraneroDirectory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// User through SMTPMailServerPassword are read-write strings, so their DispIds step by
        /// two: User 281, Company 283, Department 285. The getter's BSTR is allocated by the callee
        /// and freed by the marshaler once the managed string exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        string User {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        string Company {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        string Department {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        string EMailAddress {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        string PhoneNumber {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        string SMTPMailServer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678293)]
        string SMTPMailServerAccount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678295)]
        string SMTPMailServerPassword {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool with no MarshalAs in a COM interface is marshaled as a VARIANT_BOOL, where true
        /// is -1 and false is 0. The marshaler converts in both directions, so managed code sees
        /// ordinary true and false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678297)]
        bool UseOnlineContent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A plain 32-bit integer in both directions. This declaration enforces no unit or range,
        /// so negative values pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678299)]
        int UpdateTimeSpan {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// hParent crosses by value as a 32-bit signed integer with no conversion by the marshaler.
        /// Since the method returns nothing, only an exception reports failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MailServerSetupDialog([System.Runtime.InteropServices.In()] int hParent);

        /// <summary>
        /// The returned string is the native method's final out-retval BSTR. iHelpIndex is the out
        /// int pointer just before it, so the native order is int pointer first, string pointer
        /// second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OnlineContentPropertyPageHelp([System.Runtime.InteropServices.Out()] out int iHelpIndex);

        /// <summary>
        /// The two methods above take one DispId each. UpdateTimeSpan holds 299 and 300,
        /// MailServerSetupDialog 301, OnlineContentPropertyPageHelp 302, and this property starts
        /// at 303.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678303)]
        string SupportReqZipPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678305)]
        string LicenseReqZipPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is the last member, so a member appended after it shifts no existing slot or
        /// DispId. A member inserted anywhere earlier moves every later one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678307)]
        string ZIPPassword {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual. Its slots start
    /// after the three IUnknown methods and the four IDispatch methods, and Init and Apply can also
    /// be reached late-bound through DispIds 3 and 51. The TypeLibType flags only record that dual,
    /// dispatchable nature as metadata.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("06A8F48E-8318-4702-9E59-94FB187EB549")]
    public interface IProfilingCtrl {
        
        /// <summary>
        /// The argument crosses as a raw IUnknown pointer. For a runtime-callable wrapper that is
        /// the wrapped native pointer; for a plain managed object the runtime supplies a
        /// COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDbgSrvUnknown);

        /// <summary>
        /// The gap between DispIds 3 and 51 matters only to late-bound callers, because early-bound
        /// calls go by slot order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void Apply();
    }
    
    /// <summary>
    ///Progress
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("A9337899-C96D-4ADC-A80D-B38D31678265")]
    public interface IProgress {
        
        /// <summary>
        /// Both bounds are uint out values set by the native side. They cannot be negative, and
        /// nothing here requires pStart to be below pStop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRange([System.Runtime.InteropServices.Out()] out uint pStart, [System.Runtime.InteropServices.Out()] out uint pStop);
        
        /// <summary>
        /// Relating this value to GetRange is left to the caller. For a range of 0 to 200 and a
        /// value of 50, (50 - 0) / (200 - 0) gives 0 in uint arithmetic but 0.25 after converting
        /// to double. A range whose start equals its stop makes that divisor zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetProgress();
    }

    /// <summary>
    ///Progress Event sink
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("9B0C3856-2D91-4007-ABEF-731F33D726FE")]
    public interface IProgressEvtSink {
        
        /// <summary>
        /// Both values are uint and passed by value. A negative int cast to uint in an unchecked
        /// context wraps, so -1 arrives as 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRange([System.Runtime.InteropServices.In()] uint Start, [System.Runtime.InteropServices.In()] uint Stop);
        
        /// <summary>
        /// Takes one uint by value and returns nothing; a failing HRESULT is raised as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetProgress([System.Runtime.InteropServices.In()] uint Val);
    }

    /// <summary>
    ///Extended Progress
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("986DBEF8-D223-41D8-A22C-8CE92297454C")]
    public interface IProgressEx : IProgress {
        
        /// <summary>
        /// A ComImport interface's slots come only from its own declared members, so the inherited
        /// GetRange and GetProgress are declared again here, first and in the same order. Without
        /// them GetState would take the first slot after IUnknown, and calls would reach the wrong
        /// native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRange([System.Runtime.InteropServices.Out()] out uint pStart, [System.Runtime.InteropServices.Out()] out uint pStop);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetProgress();

        /// <summary>
        /// GetState takes the slot after the two repeated methods and returns its string as the
        /// out-retval BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetState();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("C591E898-1A4B-414F-9CA5-3967C612ACC1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRTOSTraceConfigService {
        
        /// <summary>
        /// C# cannot declare a named property that takes an index, so the native Parameter property
        /// appears as separate SpecialName set_ and get_ methods. The setter is declared first, so
        /// its slot comes before the getter's; swapping the two lines would swap which native
        /// method each call reaches. pbValue crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_Parameter([System.Runtime.InteropServices.In()] uint dwIdx, [System.Runtime.InteropServices.In()] bool pbValue);

        /// <summary>
        /// Returns the native VARIANT_BOOL out-retval for dwIdx, converted to a managed bool. No
        /// range for dwIdx is stated or checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_Parameter([System.Runtime.InteropServices.In()] uint dwIdx);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Configure();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("1F5EBA03-DC4E-444F-B2FD-178BC772E0B8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRTOSTraceConfigServices {
        
        /// <summary>
        /// Read-only and unsigned. The ServiceName indexer and CreateTraceConfigService also take a
        /// uint dwIdx, and this declaration does not compare dwIdx against this count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        uint NumberOfServices {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes the indexer's metadata name ServiceName instead of Item, so its
        /// accessor is get_ServiceName. From C# it is still used as services[i].
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ServiceName")]
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string this[[System.Runtime.InteropServices.In()] uint dwIdx] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper typed as
        /// IRTOSTraceConfigService. The wrapper keeps its native object referenced until
        /// Marshal.ReleaseComObject is called or the wrapper is finalized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRTOSTraceConfigService CreateTraceConfigService([System.Runtime.InteropServices.In()] uint dwIdx);
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7457794A-D45B-4F4A-98CB-6BC2CFF5F9A1")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRTOSViewServer {
        
        /// <summary>
        /// The getter is declared before the setter, so it takes the earlier slot. Both cross the
        /// name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string RTOSName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    ///SFR Description interface
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0BB7E96D-C313-4C98-ACDA-6925BDEB4DC8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRegisterInfo {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetName();

        /// <summary>
        /// GetAddress returns 32 bits, so a value above 4294967295 can only come back through
        /// GetAddress64Bit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetAddress();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetAddressMode();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetSize();
        
        /// <summary>
        /// IsProtected, IsMSBHigh, IsWritable and IsReadable return a plain int rather than a bool.
        /// No Boolean conversion happens in marshaling, so the caller gets the raw native value and
        /// decides how to test it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsProtected();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong GetAddress64Bit();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetSFRsIndex();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsMSBHigh();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsWritable();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsReadable();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7250A969-9E21-4070-8AFE-2FAE56D235C7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ISelectedRows {
        
        /// <summary>
        /// The VARIANT result is converted to an object whose runtime type depends on what the
        /// native side stores; a SAFEARRAY of 32-bit integers, for example, arrives as an int[].
        /// lPage is passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSelectedRows([System.Runtime.InteropServices.In()] int lPage);
    }

    /// <summary>
    ///Use sequentialstream to support reading into a BLOB, or writing from a BLOB, without random-access
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream {
        
        /// <summary>
        /// The number of bytes actually read comes back separately in pcbRead, so it is not implied
        /// by cb.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead([System.Runtime.InteropServices.Out()] out byte pv, [System.Runtime.InteropServices.In()] uint cb, [System.Runtime.InteropServices.Out()] out uint pcbRead);

        /// <summary>
        /// pv is passed by reference, so the callee receives that byte's address. Passing ref
        /// buffer[offset] hands over a pointer into buffer, and cb bytes from there must lie inside
        /// buffer, since this declaration does not check cb against buffer's length. pcbWritten
        /// reports how many bytes were written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([System.Runtime.InteropServices.In()] ref byte pv, [System.Runtime.InteropServices.In()] uint cb, [System.Runtime.InteropServices.Out()] out uint pcbWritten);
    }
}
