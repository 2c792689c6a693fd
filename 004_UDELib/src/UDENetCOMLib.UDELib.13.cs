/*
 * Declares managed wrappers for four COM classes of the UDELib type library so .NET code can
 * create and drive them: a dummy target, a find-all object, a flash module and a GUI object. Every
 * member is an extern method with no managed body, and the runtime's COM interop forwards each
 * call to the underlying COM object. Arguments are converted as the MarshalAs attributes say:
 * object to VARIANT, string to BSTR, and interface types to interface pointers. DispId values give
 * the dispatch numbers used when members are called late-bound through IDispatch. Interface
 * results come back as runtime-callable wrappers that callers use for further calls, and the
 * classes declare no fields, so any state lives in the COM objects.
 */
namespace UDELib
{
    /// <summary>
    /// ComImport with this Guid makes `new UDEDummyTargetClass()` create the COM object registered
    /// under that class ID instead of an ordinary managed object. FCanCreate records that the type
    /// library allows that creation. ClassInterfaceType.None exposes no class interface of its own,
    /// so callers work through DIUDEDummyTarget or UDEDummyTarget. DefaultMember names Name as the
    /// member that reflection-based and late-bound callers use when they give no member name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("3E225F97-4F0F-4A45-A954-F5C65A433554")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Name")]
    public class UDEDummyTargetClass : DIUDEDummyTarget, UDEDummyTarget
    {
        
        /// <summary>
        /// The returned DIUDETarget interface pointer is wrapped in a runtime-callable wrapper.
        /// That wrapper holds the COM reference until it is released or collected, so a caller that
        /// needs timely release can call Marshal.ReleaseComObject on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(2)]
        public extern virtual DIUDETarget GetTarget();
        
        /// <summary>
        /// ReqStatus, a tagUDEDummyCore_Status enum, crosses as its underlying integer value. It is
        /// In only, so nothing is copied back, and a failing HRESULT from the COM side surfaces as
        /// a COMException rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public extern virtual void ResetTarget([System.Runtime.InteropServices.InAttribute()] tagUDEDummyCore_Status ReqStatus);
        
        /// <summary>
        /// Param, Options and the result are all VARIANTs, so the runtime type of the returned
        /// object depends on what the COM object puts in it and callers must check or convert it.
        /// Options is optional: a caller with nothing to pass supplies System.Type.Missing, which
        /// marshals as a VARIANT marking the argument as not given. UDEFlashModClass declares the
        /// same method with the same DispId 99.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(99)]
        public extern virtual object ExecTestFunction(
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, 
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.OptionalAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// Creatable COM class wrapper set up the same way as UDEDummyTargetClass but with its own
    /// Guid, reached through DIUDEFindAll or UDEFindAll. Its four members are Setup, Find, Cancel
    /// and Data, forwarded under dispatch numbers 1, 2, 3 and 6.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C40397B5-7DF2-400B-B972-1F212422748B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class UDEFindAllClass : DIUDEFindAll, UDEFindAll
    {

        /// <summary>
        /// varConfiguration is marshaled as a VARIANT, so any value the COM side accepts can be
        /// passed, whether a number, a string or an object. The result is a UDECompSetup interface
        /// wrapped for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(1)]
        public extern virtual UDECompSetup Setup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varConfiguration);
        
        /// <summary>
        /// flExecuteSynchronous has a C# default of true, so a plain Find() call passes true. The
        /// bool crosses to COM as a VARIANT_BOOL, which holds -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public extern virtual void Find([System.Runtime.InteropServices.InAttribute()] bool flExecuteSynchronous = true);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only feedback a caller can get from this
        /// call is an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public extern virtual void Cancel();
        
        /// <summary>
        /// level is optional and travels as a VARIANT, so pass System.Type.Missing to leave it out.
        /// The result is a DIUDETraceData interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(6)]
        public extern virtual DIUDETraceData Data([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object level);
    }

    /// <summary>
    /// ComSourceInterfaces names _DUDEFlashModEvents as the event source interface. Its string is a
    /// list of type names separated by null characters and ended by a double null. Implementing
    /// _DUDEFlashModEvents_Event gives the class .NET events tied to that source interface through
    /// COM connection points.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("UDELib._DUDEFlashModEvents\0\0")]
    public class UDEFlashModClass : DIUDEFlashMod, _DUDEFlashModEvents_Event
    {
        
        /// <summary>
        /// Name goes across as a BSTR and the value returns as a VARIANT, so its .NET type depends
        /// on what the COM object returns. This accessor has DispId 4, and GetInternalValue further
        /// down takes the same argument under DispId 66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(4)]
        public extern virtual object get_InternalValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The int count is fetched from the COM object on every call. Nothing is cached on the
        /// managed side, so the value is current as of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public extern virtual int GetNumOfRemapRanges();
        
        /// <summary>
        /// Start, size and offset come back as VARIANTs rather than ints, and a VARIANT can carry
        /// 64-bit integers. The caller converts the returned object itself, for example with
        /// Convert.ToUInt64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(6)]
        public extern virtual object GetRemapRangeStart([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes the same int Index as GetRemapRangeStart and likewise returns a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(7)]
        public extern virtual object GetRemapRangeSize([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes the same int Index as GetRemapRangeStart and GetRemapRangeSize and returns a
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(8)]
        public extern virtual object GetRemapRangeOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Has no arguments and no result, so it acts only on state held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public extern virtual void ClearRemapRangeTable();
        
        /// <summary>
        /// Start, Size and Offset all cross as VARIANTs, so integers of any width the COM side
        /// accepts can be passed. Offset is optional, and passing System.Type.Missing sends it as
        /// not given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public extern virtual void AddRemapRange(
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, 
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Size, 
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.OptionalAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Offset);
        
        /// <summary>
        /// Returns a DIUDEFlashSector wrapper for the given int Index under DispId 14. GetSector,
        /// under DispId 67, takes the same argument and returns the same interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(14)]
        public extern virtual DIUDEFlashSector get_Sector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a DIUDEFlashRegion wrapper for an int Index. GetRegion has the same signature
        /// under DispId 68.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(16)]
        public extern virtual DIUDEFlashRegion get_Region([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a DIUDEMemtoolSection wrapper for an int Index. GetSection has the same
        /// signature under DispId 69.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(18)]
        public extern virtual DIUDEMemtoolSection get_Section([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// SelectedOnly is a plain int, not a bool, so callers pass a number such as 0 or 1 rather
        /// than true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public extern virtual void RemoveSections([System.Runtime.InteropServices.InAttribute()] int SelectedOnly);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can reach the caller only as an
        /// exception from the interop call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public extern virtual void EraseChip();
        
        /// <summary>
        /// Index is an int passed by value. EraseSelectedSectors and EraseSelectedRegions take no
        /// index at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public extern virtual void EraseSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        public extern virtual void EraseSelectedSectors();
        
        /// <summary>
        /// Same shape as EraseSector, taking an int Index by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public extern virtual void EraseRegion([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public extern virtual void EraseSelectedRegions();
        
        /// <summary>
        /// Returns nothing. ProgramSectionsExt, under DispId 84, takes an optional Options VARIANT
        /// and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public extern virtual void ProgramSections();
        
        /// <summary>
        /// LogFile crosses as a BSTR, and the int result is handed back unchanged from the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public extern virtual int VerifySections([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile);
        
        /// <summary>
        /// OnTarget and StartVal are plain ints, and the checksum comes back as a signed int. A
        /// checksum with the top bit set therefore looks negative in C#: 0xFFFFFFFF arrives as -1,
        /// and unchecked((uint)result) turns it back into 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public extern virtual int CalcSectionsCheckSum(
                    [System.Runtime.InteropServices.InAttribute()] int OnTarget, 
                    [System.Runtime.InteropServices.InAttribute()] int StartVal);
        
        /// <summary>
        /// Returns an int checksum in the same signed form as CalcSectionsCheckSum, taking only
        /// StartVal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public extern virtual int CalcCheckSum([System.Runtime.InteropServices.InAttribute()] int StartVal);
        
        /// <summary>
        /// Has no arguments and no result, like ReadChip and ReadSelectedSectors. ReadSector is the
        /// only read member here that takes an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public extern virtual void ReadSections();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public extern virtual void ReadChip();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public extern virtual void ReadSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        public extern virtual void ReadSelectedSectors();
        
        /// <summary>
        /// Returns an int rather than a bool. EmptyTestSector and EmptyTestSelectedSectors return
        /// the same kind of int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        public extern virtual int EmptyTestChip();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        public extern virtual int EmptyTestSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        public extern virtual int EmptyTestSelectedSectors();
        
        /// <summary>
        /// Has no arguments and no result. ProtectSector takes an int Index, and
        /// ProtectSelectedSectors takes none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        public extern virtual void ProtectChip();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public extern virtual void ProtectSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public extern virtual void ProtectSelectedSectors();
        
        /// <summary>
        /// Global and Sectors are both ints passed by value in that order. Because they share a
        /// type, swapping them still compiles, so check argument order at call sites.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public extern virtual void InstallProtection(
                    [System.Runtime.InteropServices.InAttribute()] int Global, 
                    [System.Runtime.InteropServices.InAttribute()] int Sectors);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        public extern virtual void RemoveProtection();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        public extern virtual void DisableProtection();
        
        /// <summary>
        /// Returns an int rather than a bool, so callers compare the value themselves.
        /// CancelOperation, under DispId 59, takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        public extern virtual int IsOperationRunning();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        public extern virtual void CancelOperation();
        
        /// <summary>
        /// ParentHWND is a window handle passed as a 32-bit int, so a handle held as IntPtr has to
        /// be converted, for example with ToInt32(). ShowState, ShowInfo, ShowSWProt and
        /// ShowSetupExt take it the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        public extern virtual int ShowSetup([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        public extern virtual void ShowState([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        public extern virtual void ShowInfo([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        public extern virtual int ShowSWProt([System.Runtime.InteropServices.InAttribute()] int ParentHWND);
        
        /// <summary>
        /// Name goes across as a BSTR and the value returns as a VARIANT. SetConfigParam takes the
        /// same Name with a VARIANT NewVal, so a value read here can be passed back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(64)]
        public extern virtual object GetConfigParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        public extern virtual void SetConfigParam(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewVal);
        
        /// <summary>
        /// Has the same signature as get_InternalValue but is called under DispId 66 instead of 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(66)]
        public extern virtual object GetInternalValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns the same interface type as get_Sector for an int Index, under DispId 67.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(67)]
        public extern virtual DIUDEFlashSector GetSector([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(68)]
        public extern virtual DIUDEFlashRegion GetRegion([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(69)]
        public extern virtual DIUDEMemtoolSection GetSection([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Password is a plain int passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        public extern virtual void ExecXC800Prot([System.Runtime.InteropServices.InAttribute()] int Password);
        
        /// <summary>
        /// Takes the same ParentHWND as ShowSetup plus a Page number, both ints, and returns the
        /// COM object's int result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        public extern virtual int ShowSetupExt(
                    [System.Runtime.InteropServices.InAttribute()] int ParentHWND, 
                    [System.Runtime.InteropServices.InAttribute()] int Page);
        
        /// <summary>
        /// Addr and the result are VARIANTs, so addresses wider than 32 bits can be carried.
        /// GetRangeEndByRunTimeAddr takes Addr in the same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(74)]
        public extern virtual object GetRangeStartByRunTimeAddr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Addr);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(75)]
        public extern virtual object GetRangeEndByRunTimeAddr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Addr);
        
        /// <summary>
        /// Mode goes in as a VARIANT and an int comes back. GetBootMode and GetKnownBootModeValue
        /// return modes in VARIANT form, so a value they return can be passed straight back here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        public extern virtual int SetBootMode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Mode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(79)]
        public extern virtual object GetBootMode();
        
        /// <summary>
        /// Var is sent as a VARIANT, and the result is a DIUDEFlashModExt interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(80)]
        public extern virtual DIUDEFlashModExt GetExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Returns an int count. GetKnownBootModeDescription and GetKnownBootModeValue each take an
        /// int Index and return a BSTR text and a VARIANT value respectively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        public extern virtual int GetKnownBootModeCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(82)]
        public extern virtual string GetKnownBootModeDescription([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(83)]
        public extern virtual object GetKnownBootModeValue([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The bool result is marshaled from a VARIANT_BOOL. Options is optional and may be
        /// System.Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        public extern virtual bool ProgramSectionsExt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Like ProgramSectionsExt, it takes an optional Options VARIANT and returns a bool
        /// marshaled from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        public extern virtual bool Erase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Takes LogFile as a BSTR, as VerifySections does, plus an optional Options VARIANT, and
        /// returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        public extern virtual int VerifySectionsExt(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Both arguments are ints passed by value, and the bool result comes from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        public extern virtual bool EraseSectorRange(
                    [System.Runtime.InteropServices.InAttribute()] int FirstSector, 
                    [System.Runtime.InteropServices.InAttribute()] int SectorCount);
        
        /// <summary>
        /// Option is a VARIANT, and the text comes back as a BSTR converted into a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(89)]
        public extern virtual string GetStatusInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Option);
        
        /// <summary>
        /// Has no arguments and returns a BSTR converted into a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(90)]
        public extern virtual string GetProgramWarning();
        
        /// <summary>
        /// pIgnore is passed by reference with In and Out. Its current value goes to the COM
        /// object, and whatever the object sets is copied back into the caller's variable when the
        /// call returns. The method's own bool result is separate from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        public extern virtual bool ShowProgramWarning(
                    [System.Runtime.InteropServices.InAttribute()] int ParentHWND, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pIgnore);
        
        /// <summary>
        /// Has the same signature and DispId 99 as UDEDummyTargetClass.ExecTestFunction: Param and
        /// Options are VARIANTs, Options is optional, and the result is unpacked from a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(99)]
        public extern virtual object ExecTestFunction(
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, 
                    [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.OptionalAttribute()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// Creatable COM class wrapper with its own Guid, used through IUDEGUIObject or UDEGUIObject.
    /// Unlike the other classes here, its members carry no DispId attributes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("6B370BC9-813F-4D65-8699-647B72EB2406")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class UDEGUIObjectClass : IUDEGUIObject, UDEGUIObject
    {
        
        /// <summary>
        /// wszKeyName crosses as a BSTR and pStg as an IStorage interface pointer. The caller keeps
        /// its own reference to pStg across the call. WriteToolbarBMToStg takes the same pair of
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ReadToolbarBMFromStg(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszKeyName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pStg);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void WriteToolbarBMToStg(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszKeyName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pStg);
        
        /// <summary>
        /// Takes only an IStorage interface pointer. WriteToStg has the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ReadFromStg([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pStg);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void WriteToStg([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage pStg);
        
        /// <summary>
        /// bstr is passed as a BSTR string and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void InitFromServerRegistryKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstr);
        
        /// <summary>
        /// uiResId and hInstance are unsigned 32-bit values passed by value, so a handle held as
        /// IntPtr must be converted to uint before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void InitFromResource(
                    [System.Runtime.InteropServices.InAttribute()] uint uiResId, 
                    [System.Runtime.InteropServices.InAttribute()] uint hInstance);
        
        /// <summary>
        /// Has no arguments and no result, so it works only on state held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void AutoCompleteItemString();
    }
}
