#pragma warning disable CS0108, CS0114
namespace UDELib {
    
    /// <summary>
    /// The GUID must match an interface id that the COM object accepts in QueryInterface; otherwise
    /// casting the object to this interface throws InvalidCastException. TypeLibType 4160 is FDual
    /// (64) plus FDispatchable (4096), which marks the interface as dual: it can be called through
    /// its vtable or through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("51294782-368C-4D8F-8B25-EB9B57514404")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
    public interface DIUDEFlagArray {
        
        /// <summary>
        /// Dispatch id 0 makes this indexer the default member, so late-bound callers that index
        /// the object directly reach it. No InterfaceType attribute is given, so the runtime treats
        /// the interface as dual and assigns vtable slots after the IDispatch methods in
        /// declaration order: this getter, then the setter, then Size, and so on. Moving, adding or
        /// removing a member shifts every later slot, and calls then land on the wrong native
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        bool this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            // InternalCall with no body tells the runtime that the COM object supplies the
            // implementation. The managed side only marshals Index in and the bool out, and the
            // bool travels as a VARIANT_BOOL, which is the default for bool on COM interface
            // methods.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            // The setter shares dispatch id 0 with the getter; IDispatch callers tell the two
            // apart by the put flag, while vtable callers use the setter's own slot right after
            // the getter. The implicit value parameter is marked In, so it is only sent and never
            // copied back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so Size is read-only from managed code and an assignment to
        /// it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Size {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// FlagsSet is read-only as well. Each read is a fresh call into the COM object, so the
        /// value is not cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int FlagsSet {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// Get takes the same Index as the indexer but is a separate member with its own dispatch
        /// id and vtable slot, so the COM object handles it apart from the indexer's accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Get([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Set returns nothing. A failing HRESULT from the COM object reaches the caller as an
        /// exception, because ComImport methods without PreserveSig have their HRESULTs translated
        /// by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Set([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Clear mirrors Set: it takes the same Index, has no result, and reports failure only
        /// through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Clear([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// SetAll still takes an Index argument, so callers must pass a value even here; the COM
        /// object decides what that value means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SetAll([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// ClearAll has the same single Index parameter as SetAll, and it occupies the last vtable
        /// slot of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void ClearAll([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// A second dual interface with the same flags. Its dispatch ids start at 4 and skip whole
    /// ranges, so they are not slot numbers: the vtable order here still follows declaration order,
    /// not id order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A8BB23A3-A96E-11D3-9E0F-00105AAF26D3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
    public interface DIUDEFlashMod {
        
        /// <summary>
        /// SpecialName and the get_ prefix expose a named, parameterized property as a plain
        /// method, since C# cannot declare a named indexer. Name goes out as a BSTR, and the
        /// VARIANT result arrives as a boxed object whose runtime type depends on what the COM
        /// object returns. GetInternalValue at id 66 has the same signature but is a separate
        /// member with its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_InternalValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns the count that bounds the Index passed to the three GetRemapRange getters below;
        /// the COM object decides which index values are valid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int GetNumOfRemapRanges();
        
        /// <summary>
        /// Start, size and offset come back as VARIANTs, so convert them to a number with
        /// Convert.ToInt64 or unbox them to their exact type. For example, unboxing a boxed int
        /// directly as long throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRemapRangeStart([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The size is returned for the same Index as GetRemapRangeStart, again as a boxed VARIANT
        /// value that needs conversion before any arithmetic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRemapRangeSize([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The offset is also a VARIANT result. AddRemapRange lets its Offset argument be left out,
        /// and this getter still returns whatever value the COM object holds for that Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRemapRangeOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only ways to see its outcome are an
        /// exception or the value GetNumOfRemapRanges returns afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ClearRemapRangeTable();
        
        /// <summary>
        /// Start and Size are required VARIANTs. Offset carries OptionalAttribute, so a C# caller
        /// can omit it; the compiler then passes Type.Missing, which reaches the COM object as a
        /// missing-parameter VARIANT rather than as zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void AddRemapRange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Size, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Offset);
        
        /// <summary>
        /// Returns another COM interface wrapped in a runtime-callable wrapper. The wrapper keeps
        /// the native object referenced until it is collected or released with
        /// Marshal.ReleaseComObject. GetSector at id 67 is a distinct member with its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEFlashSector get_Sector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Like get_Sector, this is separate from GetRegion at id 68; which of the two is called
        /// decides which native entry runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEFlashRegion get_Region([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a DIUDEMemtoolSection, not a flash interface. It is paired by signature with
        /// GetSection at id 69.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEMemtoolSection get_Section([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// SelectedOnly is an int rather than a bool, so it crosses as a 32-bit integer, and any
        /// value, not just 0 or 1, reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void RemoveSections([System.Runtime.InteropServices.InAttribute()] int SelectedOnly);
        
        /// <summary>
        /// Like the other void erase members below, EraseChip returns no status. A failure reported
        /// through the HRESULT surfaces as an exception, which the caller must catch to continue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void EraseChip();
        
        /// <summary>
        /// Index is passed unchanged to the COM object, which decides what range is valid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void EraseSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes no arguments, so the COM object itself decides which sectors count as selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void EraseSelectedSectors();
        
        /// <summary>
        /// EraseRegion takes a region Index, which is kept apart from the sector indices used by
        /// EraseSector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void EraseRegion([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Acts on the regions the COM object considers selected, and gives no result beyond a
        /// possible exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void EraseSelectedRegions();
        
        /// <summary>
        /// Takes no options and returns nothing. ProgramSectionsExt at id 84 accepts an optional
        /// options VARIANT and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void ProgramSections();
        
        /// <summary>
        /// LogFile goes out as a BSTR, and the int result is returned raw with no managed
        /// translation. VerifySectionsExt at id 86 adds an optional options VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int VerifySections([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile);
        
        /// <summary>
        /// OnTarget is an int flag and StartVal a seed value, both passed unchanged. The int
        /// checksum comes back exactly as the COM object computes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int CalcSectionsCheckSum([System.Runtime.InteropServices.InAttribute()] int OnTarget, [System.Runtime.InteropServices.InAttribute()] int StartVal);
        
        /// <summary>
        /// Has a single StartVal, where CalcSectionsCheckSum takes two arguments, so the two
        /// methods differ in arity and in vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int CalcCheckSum([System.Runtime.InteropServices.InAttribute()] int StartVal);
        
        /// <summary>
        /// ReadSections and the read members below return nothing, so their results are only
        /// visible through other calls on the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void ReadSections();
        
        /// <summary>
        /// ReadChip takes no arguments; errors surface as exceptions, as with the erase calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void ReadChip();
        
        /// <summary>
        /// Reads one sector by Index; the COM object sets the valid range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void ReadSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Uses the COM object's own sector selection, just as EraseSelectedSectors does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void ReadSelectedSectors();
        
        /// <summary>
        /// The int result is handed back raw, with no mapping to bool, so compare it against the
        /// values the COM object defines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        int EmptyTestChip();
        
        /// <summary>
        /// Same raw int result as EmptyTestChip, for a single sector Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int EmptyTestSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Tests whatever sectors are selected and returns a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int EmptyTestSelectedSectors();
        
        /// <summary>
        /// ProtectChip returns nothing; failures arrive as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void ProtectChip();
        
        /// <summary>
        /// Protects a single sector by Index, and returns no status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void ProtectSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Applies to the sectors the COM object considers selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void ProtectSelectedSectors();
        
        /// <summary>
        /// Global and Sectors are plain ints passed through unchanged, so their encoding is defined
        /// only by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void InstallProtection([System.Runtime.InteropServices.InAttribute()] int Global, [System.Runtime.InteropServices.InAttribute()] int Sectors);
        
        /// <summary>
        /// RemoveProtection and DisableProtection are separate members with their own ids and
        /// slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void RemoveProtection();
        
        /// <summary>
        /// Takes no parameters and returns nothing, like RemoveProtection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void DisableProtection();
        
        /// <summary>
        /// The int is returned as is. Every call here is synchronous from the managed side and
        /// blocks until the COM method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        int IsOperationRunning();
        
        /// <summary>
        /// CancelOperation takes no arguments and reports nothing back except through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void CancelOperation();
        
        /// <summary>
        /// ParentHWND carries a window handle as a 32-bit int, so a handle held as IntPtr must be
        /// narrowed first, for example with ToInt32. The int result is returned raw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        int ShowSetup([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        /// <summary>
        /// ShowState takes the same int window handle as ShowSetup but returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void ShowState([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        /// <summary>
        /// ShowInfo also takes an int window handle and has no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void ShowInfo([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        /// <summary>
        /// Takes a window handle like ShowSetup and returns a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        int ShowSWProt([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        /// <summary>
        /// GetConfigParam looks up a value by its Name string and returns a boxed VARIANT, so the
        /// result needs a cast or conversion to a concrete type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetConfigParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// NewVal is sent as a VARIANT built from the boxed object, so the runtime type of the
        /// value the caller passes, such as int or string, decides the VARIANT type the COM object
        /// receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void SetConfigParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewVal);
        
        /// <summary>
        /// Same signature as get_InternalValue at id 4, but with its own dispatch id and vtable
        /// slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetInternalValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns a wrapped DIUDEFlashSector, like get_Sector at id 14, through a separate native
        /// entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEFlashSector GetSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a wrapped DIUDEFlashRegion through its own entry, distinct from get_Region.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEFlashRegion GetRegion([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a wrapped DIUDEMemtoolSection through its own entry, distinct from get_Section.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEMemtoolSection GetSection([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Password is a plain 32-bit int passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void ExecXC800Prot([System.Runtime.InteropServices.InAttribute()] int Password);
        
        /// <summary>
        /// Extends ShowSetup with a Page int. Both the handle and Page are passed unchanged, and
        /// the result is a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        int ShowSetupExt([System.Runtime.InteropServices.InAttribute()] int ParentHWND, [System.Runtime.InteropServices.InAttribute()] int Page);
        
        /// <summary>
        /// Addr is sent as a VARIANT and the result comes back as one, so the caller chooses the
        /// boxed integral type on the way in and converts on the way out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRangeStartByRunTimeAddr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Addr);
        
        /// <summary>
        /// Takes and returns VARIANTs in the same way as GetRangeStartByRunTimeAddr, but through
        /// its own dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRangeEndByRunTimeAddr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Addr);
        
        /// <summary>
        /// Mode is sent as a VARIANT and the int result is returned raw. GetBootMode hands back a
        /// VARIANT, so compare it after conversion, not by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        int SetBootMode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Mode);
        
        /// <summary>
        /// Returns a boxed VARIANT, so two results compared with == on object compare references,
        /// not values; use Equals instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBootMode();
        
        /// <summary>
        /// Var selects which extension interface to return, and the result is a wrapped
        /// DIUDEFlashModExt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEFlashModExt GetExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Returns the count that bounds the Index for GetKnownBootModeDescription and
        /// GetKnownBootModeValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        int GetKnownBootModeCount();
        
        /// <summary>
        /// The description comes back as a BSTR. A null BSTR marshals to a null string, so check
        /// for null before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetKnownBootModeDescription([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The value comes back as a VARIANT, in a form that can be handed to SetBootMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetKnownBootModeValue([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Options is optional and defaults to Type.Missing when omitted. The bool result travels
        /// as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        bool ProgramSectionsExt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Erase also takes optional Options and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        bool Erase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// LogFile is still required when Options is omitted, and the int result is returned raw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        int VerifySectionsExt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// FirstSector and SectorCount are plain ints passed unchanged. The bool result is the COM
        /// object's own answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        bool EraseSectorRange([System.Runtime.InteropServices.InAttribute()] int FirstSector, [System.Runtime.InteropServices.InAttribute()] int SectorCount);
        
        /// <summary>
        /// Option has no OptionalAttribute, unlike the Options parameters elsewhere, so callers
        /// must always pass a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetStatusInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Option);
        
        /// <summary>
        /// Returns a BSTR; a null BSTR comes back as a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProgramWarning();
        
        /// <summary>
        /// pIgnore is marked In and Out, so the caller's value is sent, and the value the COM
        /// object writes back is copied into the caller's variable once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        bool ShowProgramWarning([System.Runtime.InteropServices.InAttribute()] int ParentHWND, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pIgnore);
        
        /// <summary>
        /// Param is a required VARIANT and Options is optional, and the VARIANT result has whatever
        /// type the COM object gives it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }
}
#pragma warning restore CS0108, CS0114
