/*
 * Declares three COM dual interfaces that let managed code call a COM memory tool through typed,
 * early-bound calls rather than late binding. DIUDEMemtool is the main surface: loading and saving
 * files, reading and writing target memory, erase, program, verify and checksum work, target
 * connection, configuration, and error and log sinks. It hands out DIUDEMemtoolSection objects
 * through get_FileSection, GetFileSection and CreateEmptyFileSection. DIUDEMemtoolUi accepts a
 * DIUDEMemtool through AttachMemtool and releases it through DetachMemtool. Nothing here enforces
 * an order of calls.
 */
#pragma warning disable 1591

namespace UDELib
{
    #region Interop type definitions

    #region DIUDEMemtool
    /// <summary>
    /// TypeLibTypeAttribute's constructor takes a short, so the combined flags are cast to it. With
    /// ComImport and no InterfaceTypeAttribute, the runtime treats the interface as dual and calls
    /// through the vtable. Slots 0 to 6 belong to IUnknown and IDispatch, so ShowAbout is slot 7
    /// and Init is slot 8. Reordering, inserting or removing a member shifts every later slot and
    /// sends calls to the wrong native method. The Guid is the IID used when a COM object is cast
    /// to this interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)))]
    [System.Runtime.InteropServices.Guid("61CB4F24-A961-11D3-9E0F-00105AAF26D3")]
    [System.Runtime.InteropServices.ComImport()]
    public interface DIUDEMemtool
    {
        
        [System.Runtime.InteropServices.DispId(2)]
        void ShowAbout();
        
        /// <summary>
        /// The string is marshaled as a BSTR for the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val);
        
        [System.Runtime.InteropServices.DispId(4)]
        void Cleanup();
        
        /// <summary>
        /// Declared as a method rather than a property, so callers invoke it with parentheses. The
        /// argument is passed as a VARIANT, so any type the interop marshaler can convert is
        /// accepted at compile time. The result is marshaled back as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDEFlashMod get_FlashMod([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(9)]
        void EraseChip();
        
        [System.Runtime.InteropServices.DispId(10)]
        void EraseSelectedSectors();
        
        [System.Runtime.InteropServices.DispId(11)]
        void ProgramSections();
        
        /// <summary>
        /// Returns a plain 32-bit integer. It is not a bool, so callers must compare the value
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        int VerifySections([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile);
        
        /// <summary>
        /// Both arguments are 32-bit integers. The checksum is returned as an int, so a value with
        /// the top bit set appears negative in C#.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        int CalcSectionsCheckSum([System.Runtime.InteropServices.In()] int OnTarget, [System.Runtime.InteropServices.In()] int StartVal);
        
        [System.Runtime.InteropServices.DispId(15)]
        int ConnectTarget();
        
        [System.Runtime.InteropServices.DispId(16)]
        void DisconnectTarget();
        
        /// <summary>
        /// TestConnection is an int rather than a bool, so it crosses the boundary as a 4-byte
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        int IsTargetConnected([System.Runtime.InteropServices.In()] int TestConnection);
        
        /// <summary>
        /// The parent window handle is passed as a 32-bit int, so a managed IntPtr handle must be
        /// converted before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void ShowTargetSetup([System.Runtime.InteropServices.In()] int ParentHWND);
        
        /// <summary>
        /// Address and Length are 32-bit ints, while Data is converted to a VARIANT. A managed
        /// byte[] becomes a SAFEARRAY of VT_UI1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        void WriteTargetMemory([System.Runtime.InteropServices.In()] int Address, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data, [System.Runtime.InteropServices.In()] int Length);
        
        /// <summary>
        /// Data is out-only. The marshaler converts whatever VARIANT the COM side returns back to a
        /// managed object, and a SAFEARRAY comes back as a managed array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        void ReadTargetMemory([System.Runtime.InteropServices.In()] int Address, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Data, [System.Runtime.InteropServices.In()] int Length);
        
        /// <summary>
        /// Offset is marked Optional. When a C# caller omits it, the compiler passes Type.Missing,
        /// which reaches COM as a VT_ERROR VARIANT with DISP_E_PARAMNOTFOUND.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        void OpenFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File, [System.Runtime.InteropServices.In()] int AddImmediately, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Offset);
        
        [System.Runtime.InteropServices.DispId(22)]
        void SaveFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File);
        
        /// <summary>
        /// Returns an interface pointer wrapped as a DIUDEMemtoolSection runtime callable wrapper.
        /// Its DispId (24) differs from GetFileSection's (39), even though both take the same int
        /// Index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEMemtoolSection get_FileSection([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(25)]
        void SelectAllFileSections();
        
        [System.Runtime.InteropServices.DispId(26)]
        void UnselectAllFileSections();
        
        /// <summary>
        /// SelectedOnly is a 32-bit integer, and RemoveLoadedSections and AddFileSections take the
        /// same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        void RemoveFileSections([System.Runtime.InteropServices.In()] int SelectedOnly);
        
        [System.Runtime.InteropServices.DispId(28)]
        int AddFileSections([System.Runtime.InteropServices.In()] int SelectedOnly);
        
        /// <summary>
        /// Like CalcSectionsCheckSum, this returns a signed 32-bit result and takes the start value
        /// as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        int CalcFileCheckSum([System.Runtime.InteropServices.In()] int SelectedOnly, [System.Runtime.InteropServices.In()] int StartVal);
        
        /// <summary>
        /// StartAddr and Size are VARIANTs, not ints. A C# int becomes VT_I4, a long becomes VT_I8
        /// and a uint becomes VT_UI4, so the boxed type the caller chooses is what the COM side
        /// receives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEMemtoolSection CreateEmptyFileSection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartAddr, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Size);
        
        [System.Runtime.InteropServices.DispId(31)]
        void ReadFileSections([System.Runtime.InteropServices.In()] int IgnoreMapping);
        
        [System.Runtime.InteropServices.DispId(32)]
        void RemoveLoadedSections([System.Runtime.InteropServices.In()] int SelectedOnly);
        
        [System.Runtime.InteropServices.DispId(33)]
        void CancelOperation();
        
        /// <summary>
        /// Marshaled as IDispatch. A managed object passed here is exposed to COM through a COM
        /// callable wrapper, so its public members are what late-bound calls from the COM side can
        /// reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        void ConnectErrorInfoSink([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ErrorInfoSink);
        
        /// <summary>
        /// LogLevel travels as a plain int next to the IDispatch sink.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        void ConnectLogSink([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object LogSink, [System.Runtime.InteropServices.In()] int LogLevel);
        
        /// <summary>
        /// This is declared before SetConfigParam even though its DispId (37) is higher than
        /// SetConfigParam's (36). Vtable calls follow declaration order, not DispId, so this order
        /// must stay as written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetConfigParam([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispId(36)]
        void SetConfigParam([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewVal);
        
        /// <summary>
        /// Same signature as get_FlashMod but with its own DispId (38), so it occupies a separate
        /// vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDEFlashMod GetFlashMod([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEMemtoolSection GetFileSection([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Unlike ShowTargetSetup, this returns an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        int ShowTargIntfSetup([System.Runtime.InteropServices.In()] int ParentHWND);
        
        /// <summary>
        /// Type is an optional VARIANT. When it is omitted, Type.Missing is passed as described for
        /// OpenFile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        void SaveFileAs([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Type);
        
        [System.Runtime.InteropServices.DispId(51)]
        void CreateLogFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.In()] int LogLevel);
        
        /// <summary>
        /// Without MarshalAs, a bool in COM interop signatures marshals as VARIANT_BOOL (true is
        /// -1, false is 0). This differs from the int-typed flags in older members such as
        /// RemoveFileSections.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        bool LoadBinFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string File, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartAddr, [System.Runtime.InteropServices.In()] bool SkipLockedSectors);
        
        [System.Runtime.InteropServices.DispId(54)]
        bool CreateFileSectionsForRead([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartAddr, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Size, [System.Runtime.InteropServices.In()] bool SkipLockedSectors);
        
        [System.Runtime.InteropServices.DispId(55)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDEFlashMod GetFlashModByRunTimeAddr([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Addr);
        
        [System.Runtime.InteropServices.DispId(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFullCoreName();
        
        /// <summary>
        /// Options is an optional VARIANT. The bool result comes back as VARIANT_BOOL and is
        /// converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        bool InitExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CfgFile, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        [System.Runtime.InteropServices.DispId(58)]
        bool ConnectTargetExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        [System.Runtime.InteropServices.DispId(59)]
        bool LoadFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Offset);
        
        [System.Runtime.InteropServices.DispId(60)]
        bool ProgramSectionsExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        [System.Runtime.InteropServices.DispId(61)]
        bool Erase([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        [System.Runtime.InteropServices.DispId(62)]
        int VerifySectionsExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LogFile, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        /// <summary>
        /// All four parameters are VARIANTs, so the compiler does not check their types. For
        /// example, passing Address as a long produces VT_I8, while WriteTargetMemory can only
        /// carry a 32-bit int address.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        bool WriteTargetMemoryExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Address, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Length, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        /// <summary>
        /// Data is an optional input VARIANT and the read result is returned as a VARIANT. Callers
        /// must cast the returned object to whatever managed type the marshaler produced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadTargetMemoryExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Address, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Length, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Data, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        /// <summary>
        /// The result is marshaled as an IDispatch pointer and typed as object, so its members are
        /// reachable only through late binding or dynamic.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateByteArray([System.Runtime.InteropServices.In()] int Size);
        
        /// <summary>
        /// Like CreateByteArray, this returns an IDispatch pointer typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetUtilities();
        
        [System.Runtime.InteropServices.DispId(67)]
        bool DisconnectTargetExt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
        
        [System.Runtime.InteropServices.DispId(68)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProgramWarning();
        
        /// <summary>
        /// pIgnore is In and Out, so the caller's value is sent and the value set by the COM side
        /// is copied back into the variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        bool ShowProgramWarning([System.Runtime.InteropServices.In()] int ParentHWND, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool pIgnore);
        
        /// <summary>
        /// Both the parameter and the return are VARIANTs, so neither side is typed at compile
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExecTestFunction([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object Options);
    }
    #endregion DIUDEMemtool

    #region DIUDEMemtoolSection
    /// <summary>
    /// Dual interface for a single section object obtained from DIUDEMemtool. Its vtable order
    /// after the seven IUnknown and IDispatch slots is: the StartAddr getter at 7, the Size getter
    /// at 8, CalcCheckSum at 9, IsDataLoaded at 10, the Selection getter and setter at 11 and 12,
    /// and GetStartAddr at 13.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)))]
    [System.Runtime.InteropServices.Guid("28C80980-A98B-11D3-9E0F-00105AAF26D3")]
    [System.Runtime.InteropServices.ComImport()]
    public interface DIUDEMemtoolSection
    {
        
        /// <summary>
        /// A get-only property, which maps to a single getter slot in the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int StartAddr { get; }
        
        [System.Runtime.InteropServices.DispId(2)]
        int Size { get; }
        
        [System.Runtime.InteropServices.DispId(3)]
        int CalcCheckSum([System.Runtime.InteropServices.In()] int StartVal);
        
        /// <summary>
        /// Returns an int, not a bool, so a caller tests it against zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        int IsDataLoaded();
        
        /// <summary>
        /// Each accessor carries the same DispId 5, which is how a get/set property pair is
        /// expressed for dispatch. Each accessor still takes its own vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        int Selection {
            [System.Runtime.InteropServices.DispId(5)]
            get;
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns the start address as a VARIANT, whereas StartAddr is fixed to a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetStartAddr();
    }
    #endregion DIUDEMemtoolSection

    #region DIUDEMemtoolUi
    /// <summary>
    /// DefaultMemberAttribute names Memtool as the member that reflection and late-bound callers
    /// treat as the default. The Guid is the IID used when casting to this interface, and the same
    /// vtable-order rule applies: ExecChipErase is slot 7.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)))]
    [System.Reflection.DefaultMember("Memtool")]
    [System.Runtime.InteropServices.Guid("87C2E54C-8A02-46D6-93BE-2F7D1C8D82E4")]
    [System.Runtime.InteropServices.ComImport()]
    public interface DIUDEMemtoolUi
    {
        
        /// <summary>
        /// FlashMod is optional. When it is omitted from C#, Type.Missing is sent, and the same
        /// holds for the other Exec methods that take an optional FlashMod.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        void ExecChipErase([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(101)]
        void ExecSectorErase([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(102)]
        void ExecProgram([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        /// <summary>
        /// Both parameters are optional VARIANTs, so LogFile here is not a BSTR as it is in
        /// VerifySections.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        void ExecVerify([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object LogFile);
        
        /// <summary>
        /// OnTarget is a required int, while FlashMod may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        void ExecCalcSectionsCheckSum([System.Runtime.InteropServices.In()] int OnTarget, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(105)]
        void ExecCalcCheckSum([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(106)]
        void ExecChipProtect([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(107)]
        void ExecSectorProtect([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional()] object FlashMod);
        
        /// <summary>
        /// IgnoreMapping is a plain int, matching ReadFileSections on DIUDEMemtool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        void ExecRead([System.Runtime.InteropServices.In()] int IgnoreMapping);
        
        [System.Runtime.InteropServices.DispId(200)]
        void ShowAboutDialog();
        
        /// <summary>
        /// Unlike the Exec methods, the Show dialogs declare FlashMod as required, so a C# caller
        /// must pass a value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        void ShowInfoDialog([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(202)]
        void ShowStatusDialog([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(203)]
        void ShowEraseDialog([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlashMod);
        
        [System.Runtime.InteropServices.DispId(204)]
        void ShowProtectionDialog([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FlashMod);
        
        /// <summary>
        /// The memtool is passed as a typed interface pointer. Passing a DIUDEMemtool runtime
        /// callable wrapper hands over the underlying COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        void AttachMemtool([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DIUDEMemtool pMemtool);
        
        /// <summary>
        /// Takes no arguments and is the counterpart of AttachMemtool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        void DetachMemtool();
    }
    #endregion DIUDEMemtoolUi
    #endregion Interop type definitions
}
