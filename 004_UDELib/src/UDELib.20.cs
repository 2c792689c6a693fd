/*
 * Declares the COM interop surface of a native memory tool so managed code can create its manager
 * and UI objects and call them through the runtime's COM bridge. The CoClass-tagged interfaces let
 * C# write new UDEMemtoolManager() or new UDEMemtoolUi() to create the matching class, and calls
 * then run through the dual DIUDEMemtool and DIUDEMemtoolUi interfaces, whose declaration order
 * fixes the vtable layout. The manager returns DIUDEMemtoolSection and UDEFlashMod interface
 * pointers for file sections and flash modules. A UI object receives a manager through
 * AttachMemtool. Arguments cross the boundary as VARIANT, BSTR or interface pointers, as each
 * MarshalAs says, and the enums supply the numeric codes.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// Has the same GUID as DIUDEMemtool and adds no members, so casting a COM object to it queries
	/// the same interface. CoClass lets C# code write new UDEMemtoolManager(), which the compiler
	/// turns into creating a UDEMemtoolManagerClass and returning it typed as this interface.
	/// </summary>
	[ComImport, CoClass(typeof(UDEMemtoolManagerClass)), Guid("58728DCD-E9E0-4EAC-9B8F-ECEE118708D2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface UDEMemtoolManager : DIUDEMemtool
	{
	}

    /// <summary>
    /// CoClass lets new UDEMemtoolUi() create a UDEMemtoolUiClass instance typed as this interface.
    /// </summary>
    [ComImport, CoClass(typeof(UDEMemtoolUiClass)), Guid("9E4A79C4-0A17-4340-BE59-B2F1400A7962"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UDEMemtoolUi : DIUDEMemtoolUi
	{
	}

    #region class
    /// <summary>
    /// UDEMemtoolManagerClass
    /// </summary>
    [ComImport]
    [Guid("DE7A18B8-34AC-4FCB-B599-C3FED00671DA")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("UDELib._DUDEMemtoolEvents\0\0")]
    public class UDEMemtoolManagerClass : DIUDEMemtool, UDEMemtoolManager, _DUDEMemtoolEvents_Event
    {
        /// <summary>
        /// Every member is an extern InternalCall stub with no managed body; because the class is
        /// ComImport, the runtime forwards each call to the wrapped COM object. DispId is the
        /// dispatch number used for late-bound calls. Member order in this class does not set the
        /// vtable layout, which comes from the interface declarations, so moving members here is
        /// harmless.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void ShowAbout();
        /// <summary>
        /// Val is converted to a BSTR for the call and only flows inward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.BStr), In] string Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Cleanup();
        /// <summary>
        /// SpecialName marks this as an accessor-style member. The selector travels as a VARIANT,
        /// so any boxed value with a VARIANT mapping, such as an int or a string, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDEFlashMod get_FlashMod([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void EraseChip();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void EraseSelectedSectors();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void ProgramSections();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int VerifySections([MarshalAs(UnmanagedType.BStr), In] string LogFile);
        /// <summary>
        /// Both inputs are plain 32-bit ints. PreserveSig is not set, so the int is the native
        /// out/retval value and a failing HRESULT arrives as an exception rather than as this
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int CalcSectionsCheckSum([In] int OnTarget, [In] int StartVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern int ConnectTarget();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void DisconnectTarget();
        /// <summary>
        /// TestConnection is an int flag rather than a bool, so callers pass 0 or a nonzero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern int IsTargetConnected([In] int TestConnection);
        /// <summary>
        /// The parent window handle is passed as a 32-bit int, not an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void ShowTargetSetup([In] int ParentHWND);
        /// <summary>
        /// Address and Length are 32-bit ints while Data is a VARIANT; a byte[] placed in Data is
        /// marshaled as a SAFEARRAY of unsigned bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void WriteTargetMemory([In] int Address, [MarshalAs(UnmanagedType.Struct), In] Object Data, [In] int Length);
        /// <summary>
        /// The native side fills a VARIANT, which the runtime converts into a managed object; a
        /// SAFEARRAY of bytes comes back as byte[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void ReadTargetMemory([In] int Address, [MarshalAs(UnmanagedType.Struct)] out Object Data, [In] int Length);
        /// <summary>
        /// Offset is Optional: when C# omits it, Type.Missing is passed, which marshals as a
        /// VT_ERROR VARIANT meaning the parameter was not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern void OpenFile([MarshalAs(UnmanagedType.BStr), In] string File, [In] int AddImmediately, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Offset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern void SaveFile([MarshalAs(UnmanagedType.BStr), In] string File);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper; a null native
        /// pointer arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DIUDEMemtoolSection get_FileSection([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern void SelectAllFileSections();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern void UnselectAllFileSections();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern void RemoveFileSections([In] int SelectedOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern int AddFileSections([In] int SelectedOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern int CalcFileCheckSum([In] int SelectedOnly, [In] int StartVal);
        /// <summary>
        /// Unlike the int Address of WriteTargetMemory, StartAddr and Size are VARIANTs, so a long
        /// (VT_I8) can carry values above 0x7FFFFFFF.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DIUDEMemtoolSection CreateEmptyFileSection([MarshalAs(UnmanagedType.Struct), In] Object StartAddr, [MarshalAs(UnmanagedType.Struct), In] Object Size);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern void ReadFileSections([In] int IgnoreMapping);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern void RemoveLoadedSections([In] int SelectedOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern void CancelOperation();
        /// <summary>
        /// The sink is marshaled as IDispatch, so a managed object passed here must be exposable to
        /// COM; the runtime wraps it in a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern void ConnectErrorInfoSink([MarshalAs(UnmanagedType.IDispatch), In] Object ErrorInfoSink);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern void ConnectLogSink([MarshalAs(UnmanagedType.IDispatch), In] Object LogSink, [In] int LogLevel);
        /// <summary>
        /// DispIds need not follow declaration order: this getter is 37 while the setter below is
        /// 36. Each number only has to match the dispatch ID the COM server uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern Object GetConfigParam([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern void SetConfigParam([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] Object NewVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDEFlashMod GetFlashMod([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DIUDEMemtoolSection GetFileSection([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern int ShowTargIntfSetup([In] int ParentHWND);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern void SaveFileAs([MarshalAs(UnmanagedType.BStr), In] string File, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern void CreateLogFile([MarshalAs(UnmanagedType.BStr), In] string bstrPath, [In] int LogLevel);
        /// <summary>
        /// COM interop marshals bool as VARIANT_BOOL by default, so SkipLockedSectors goes over as
        /// -1 or 0 and the result is converted back from the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        public virtual extern bool LoadBinFile([MarshalAs(UnmanagedType.BStr), In] string File, [MarshalAs(UnmanagedType.Struct), In] Object StartAddr, [In] bool SkipLockedSectors);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        public virtual extern bool CreateFileSectionsForRead([MarshalAs(UnmanagedType.Struct), In] Object StartAddr, [MarshalAs(UnmanagedType.Struct), In] Object Size, [In] bool SkipLockedSectors);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDEFlashMod GetFlashModByRunTimeAddr([MarshalAs(UnmanagedType.Struct), In] Object Addr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullCoreName();
        /// <summary>
        /// Options is an optional VARIANT, so this can be called with only the configuration file
        /// path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        public virtual extern bool InitExt([MarshalAs(UnmanagedType.BStr), In] string CfgFile, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
        public virtual extern bool ConnectTargetExt([MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        public virtual extern bool LoadFile([MarshalAs(UnmanagedType.BStr), In] string Path, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Offset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern bool ProgramSectionsExt([MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern bool Erase([MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern int VerifySectionsExt([MarshalAs(UnmanagedType.BStr), In] string LogFile, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        /// <summary>
        /// Address, Data and Length are all VARIANTs here, unlike WriteTargetMemory, which takes
        /// fixed 32-bit ints for address and length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(63)]
        public virtual extern bool WriteTargetMemoryExt([MarshalAs(UnmanagedType.Struct), In] Object Address, [MarshalAs(UnmanagedType.Struct), In] Object Data, [MarshalAs(UnmanagedType.Struct), In] Object Length, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        /// <summary>
        /// The read data is the return value; the optional Data VARIANT is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(64)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern Object ReadTargetMemoryExt([MarshalAs(UnmanagedType.Struct), In] Object Address, [MarshalAs(UnmanagedType.Struct), In] Object Length, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Data, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        /// <summary>
        /// The result arrives as an IDispatch object with no typed interface in this document, so
        /// managed code reaches its members through dynamic or reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(65)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateByteArray([In] int Size);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetUtilities();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(67)]
        public virtual extern bool DisconnectTargetExt([MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgramWarning();
        /// <summary>
        /// pIgnore is In/Out by ref: the caller's value goes in and whatever the native side writes
        /// comes back in the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(69)]
        public virtual extern bool ShowProgramWarning([In] int ParentHWND, [In, Out] ref bool pIgnore);
        /// <summary>
        /// DispId 99 stands apart from the sequential numbers above. In DIUDEMemtool this method is
        /// declared second, which is what sets its vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] Object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
    }

    /// <summary>
    /// UDEMemtoolUiClass
    /// </summary>
    [ComImport]
    [DefaultMember("Memtool")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("42E5721D-009E-4A45-8C26-6B4FD7F53A28")]
    public class UDEMemtoolUiClass : DIUDEMemtoolUi, UDEMemtoolUi
    {
        /// <summary>
        /// Command DispIds start at 100, dialog DispIds at 200, and the attach pair at 210.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        public virtual extern void ExecChipErase([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        public virtual extern void ExecSectorErase([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        public virtual extern void ExecProgram([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        public virtual extern void ExecVerify([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod, [MarshalAs(UnmanagedType.Struct), Optional, In] Object LogFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        public virtual extern void ExecCalcSectionsCheckSum([In] int OnTarget, [MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(105)]
        public virtual extern void ExecCalcCheckSum([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(106)]
        public virtual extern void ExecChipProtect([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(107)]
        public virtual extern void ExecSectorProtect([MarshalAs(UnmanagedType.Struct), Optional, In] Object FlashMod);
        /// <summary>
        /// IgnoreMapping is an int flag; this is the only command here that takes no FlashMod.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(108)]
        public virtual extern void ExecRead([In] int IgnoreMapping);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern void ShowAboutDialog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void ShowInfoDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        public virtual extern void ShowStatusDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void ShowEraseDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void ShowProtectionDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        /// <summary>
        /// The DIUDEMemtool pointer behind the passed wrapper is handed to the UI object, so an
        /// instance from new UDEMemtoolManager() can be given here directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern void AttachMemtool([MarshalAs(UnmanagedType.Interface), In] DIUDEMemtool pMemtool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
        public virtual extern void DetachMemtool();
    }
    #endregion

    #region ENUM
    /// <summary>
    /// AttributeInfo
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    [Flags]
    public enum AttributeInfo : uint
    {
        /// <summary>
        /// Each named value is a single bit, so values combine with bitwise OR; UDE_ATTR_RO |
        /// UDE_ATTR_XIP is 1 + 4 = 5, and HasFlag or a mask test reads one bit back.
        /// </summary>
        UDE_ATTR_NONE = 0,
        UDE_ATTR_RO = 1,
        UDE_ATTR_UAS = 2,
        UDE_ATTR_XIP = 4,
        UDE_ATTR_DO = 8,
        UDE_ATTR_IBL = 16,
        /// <summary>
        /// Highest named bit; combinations of the named flags range from 0 to 63.
        /// </summary>
        UDE_ATTR_NO_ERASE = 32
    }

    /// <summary>
    /// UDEMemoryType
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public enum UDEMemoryType : uint
    {
        /// <summary>
        /// Values are implicit and sequential over a uint, from UDEMemType_None = 0 up to
        /// UDEMemType_OTP = 5, so inserting a member renumbers every member after it.
        /// </summary>
        UDEMemType_None,
        UDEMemType_Flash,
        UDEMemType_EEProm,
        UDEMemType_FRAM,
        UDEMemType_EFuse,
        UDEMemType_OTP
    }

    /// <summary>
    /// Int-backed, unlike the two uint enums above; the values run 0, 1 and 2 in declaration order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    public enum UDELogFileOption
    {
        UDE_FILE_NEW = 0,
        UDE_FILE_APPEND,
        UDE_DISABLE_LOGFILE
    }

    #endregion

    #region interface
    /// <summary>
    /// DIUDEMemtool
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("58728DCD-E9E0-4EAC-9B8F-ECEE118708D2")]
	public interface DIUDEMemtool
	{
        /// <summary>
        /// For a dual interface the runtime calls through the vtable in declaration order, after
        /// the three IUnknown and four IDispatch slots. ShowAbout is therefore slot 7 (zero-based)
        /// and ExecTestFunction slot 8, so reordering, inserting or removing members shifts every
        /// later call to the wrong native method. Without PreserveSig, failing HRESULTs surface as
        /// exceptions.
        /// </summary>
        void ShowAbout();

        /// <summary>
        /// Declared second here although it is last in the class; the vtable position depends on
        /// this interface only.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] Object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
		void Init([MarshalAs(UnmanagedType.BStr), In] string Val);
		void Cleanup();
        
        [return: MarshalAs(UnmanagedType.Interface)]
		UDEFlashMod get_FlashMod([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
		void EraseChip();
		void EraseSelectedSectors();
		void ProgramSections();
		int VerifySections([MarshalAs(UnmanagedType.BStr), In] string LogFile);
		int CalcSectionsCheckSum([In] int OnTarget, [In] int StartVal);
        
        [return: MarshalAs(UnmanagedType.BStr)]
		string GetProgramWarning();
        
        /// <summary>
        /// Description is metadata only; the runtime enforces none of these strings.
        /// </summary>
        [Description("False if not available")]
		bool ShowProgramWarning([In] int ParentHWND, [In, Out] ref bool pIgnore);
		int ConnectTarget();
		void DisconnectTarget();
		int IsTargetConnected([In] int TestConnection);
        
        [Description("Return 0 if not available")]
		int ShowTargIntfSetup([In] int ParentHWND);
		void ShowTargetSetup([In] int ParentHWND);
		void WriteTargetMemory([In] int Address, [MarshalAs(UnmanagedType.Struct), In] Object Data, [In] int Length);
		/// <summary>
		/// The explicit Out marks Data as filled only by the callee; nothing is sent in.
		/// </summary>
		void ReadTargetMemory([In] int Address, [Out, MarshalAs(UnmanagedType.Struct)] out Object Data, [In] int Length);

        /// <summary>
        /// The Ext variants take VARIANT addresses and lengths, so 64-bit values can be passed
        /// where the plain variants accept only int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
		Object ReadTargetMemoryExt([MarshalAs(UnmanagedType.Struct), In] Object Address, [MarshalAs(UnmanagedType.Struct), In] Object Length, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Data, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
		bool WriteTargetMemoryExt([MarshalAs(UnmanagedType.Struct), In] Object Address, [MarshalAs(UnmanagedType.Struct), In] Object Data, [MarshalAs(UnmanagedType.Struct), In] Object Length, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
		void OpenFile([MarshalAs(UnmanagedType.BStr), In] string File, [In] int AddImmediately, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Offset);
        [Description("Allowed: dout and basic32")]
        bool LoadBinFile([MarshalAs(UnmanagedType.BStr), In] string File, [MarshalAs(UnmanagedType.Struct), In] Object StartAddr, [In] bool SkipLockedSectors);
        [Description("Allowed: dout and basic32")]
        bool LoadFile([MarshalAs(UnmanagedType.BStr), In] string Path, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Offset);
		void SaveFile([MarshalAs(UnmanagedType.BStr), In] string File);

        [Description("Allowed: basic32")]
        void SaveFileAs([MarshalAs(UnmanagedType.BStr), In] string File,[MarshalAs(UnmanagedType.Struct), Optional, In] Object Type);
		
        /// <summary>
        /// get_FileSection and GetFileSection take the same int index but have separate vtable
        /// slots and DispIds (24 and 39).
        /// </summary>
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Interface)]
		DIUDEMemtoolSection get_FileSection([In] int Index);
		void SelectAllFileSections();
		void UnselectAllFileSections();
		void RemoveFileSections([In] int SelectedOnly);
		int AddFileSections([In] int SelectedOnly);
		int CalcFileCheckSum([In] int SelectedOnly, [In] int StartVal);
        
        [return: MarshalAs(UnmanagedType.Interface)]
		DIUDEMemtoolSection CreateEmptyFileSection([MarshalAs(UnmanagedType.Struct), In] Object StartAddr, [MarshalAs(UnmanagedType.Struct), In] Object Size);
        [Description("Allowed: basic32")]
        bool CreateFileSectionsForRead([MarshalAs(UnmanagedType.Struct), In] Object StartAddr, [MarshalAs(UnmanagedType.Struct), In] Object Size, [In] bool SkipLockedSectors);
		void ReadFileSections([In] int IgnoreMapping);
		void RemoveLoadedSections([In] int SelectedOnly);
		void CancelOperation();
		void ConnectErrorInfoSink([MarshalAs(UnmanagedType.IDispatch), In] Object ErrorInfoSink);
		void ConnectLogSink([MarshalAs(UnmanagedType.IDispatch), In] Object LogSink, [In] int LogLevel);

        /// <summary>
        /// Size is a plain int; the result comes back as IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateByteArray([In] int Size);

        [Description("Allowed: dout and basic32")]
        [return: MarshalAs(UnmanagedType.Interface)]
        UDEFlashMod GetFlashMod([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        [Description("Allowed: dout and basic32")]
        [return: MarshalAs(UnmanagedType.Interface)]
        UDEFlashMod GetFlashModByRunTimeAddr([MarshalAs(UnmanagedType.Struct),In] Object Addr);
        [Description("Allowed: dout and basic32")]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEMemtoolSection GetFileSection([In] int Index);
        [Description("Allowed: dout and basic32")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetUtilities();
        [Description("Allowed: dout and basic32")]
        bool InitExt([MarshalAs(UnmanagedType.BStr), In] string CfgFile, [MarshalAs(UnmanagedType.Struct),  Optional, In] Object Options);
        [Description("Allowed: dout and basic32")]
        bool ConnectTargetExt([Optional, MarshalAs(UnmanagedType.Struct), In] Object Options);
		[Description("Allowed: dout and basic32")]
		bool ProgramSectionsExt([MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
		[Description("Allowed: dout and basic32")]
		bool Erase([MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
		[Description("Allowed: dout and basic32")]
        int VerifySectionsExt([MarshalAs(UnmanagedType.BStr), In] string LogFile, [MarshalAs(UnmanagedType.Struct), Optional, In] Object Options);
        [return: MarshalAs(UnmanagedType.BStr)]
        [Description("Allowed: dout and basic32")]
        string GetFullCoreName();
        [Description("Allowed: dout and basic32")]
        bool DisconnectTargetExt([Optional, MarshalAs(UnmanagedType.Struct), In] Object Options);
    }


    /// <summary>
    /// DIUDEMemtoolSection
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("06785F49-661F-4E71-A813-7BB2DFDA3CBF")]
	public interface DIUDEMemtoolSection
	{
        /// <summary>
        /// Every getter returns a VARIANT, so callers must convert the object, for example with
        /// Convert.ToInt64 for an address or size, and guard against null.
        /// </summary>
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Name();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_StartAddr();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Size();
        [Description("Return 1 if all available sector are locked")]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_LockStatus();
		/// <summary>
		/// The setter comes before the matching getter, so it sits in the earlier vtable slot;
		/// swapping them would break both calls.
		/// </summary>
		void set_Selected([MarshalAs(UnmanagedType.Struct), In] Object Selected);
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Selected();
        [Description("Can be null")]
        [return: MarshalAs(UnmanagedType.Interface)]
		UDEFlashMod get_FlashMod();
        [Description("Can be 0")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Type();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Data();
        /// <summary>
        /// PaddValue is an int passed into the checksum getter, which makes this getter the only
        /// one here that takes an argument.
        /// </summary>
        [Description("Return 0 if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_CheckSum([In] int PaddValue);
        
        /// <summary>
        /// The last slot of the section interface; new members may only be added after it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Options();
	}

    /// <summary>
    /// DIUDEMemtoolUi
    /// </summary>
    [ComImport]
    [Guid("6FE400DD-501C-40D7-8F12-A9416C37C4EA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Memtool")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface DIUDEMemtoolUi
    {
        #region Commands

        /// <summary>
        /// FlashMod is Optional on every command except ExecCalcSectionsCheckSum, where the
        /// required OnTarget int comes first. Omitted values go as not-supplied VARIANTs.
        /// </summary>
        void ExecChipErase([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecSectorErase([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecProgram([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecVerify([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod, [MarshalAs(UnmanagedType.Struct), Optional] Object LogFile);
        void ExecCalcSectionsCheckSum([In] int OnTarget, [MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecCalcCheckSum([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecChipProtect([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecSectorProtect([MarshalAs(UnmanagedType.Struct), Optional] Object FlashMod);
        void ExecRead([In] int IgnoreMapping);
        #endregion




        #region dialog


        /// <summary>
        /// Apart from ShowAboutDialog, each dialog takes a FlashMod VARIANT that is not Optional,
        /// so C# callers must pass a value.
        /// </summary>
        void ShowAboutDialog();
        void ShowInfoDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        void ShowStatusDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        void ShowEraseDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        void ShowProtectionDialog([MarshalAs(UnmanagedType.Struct), In] Object FlashMod);
        #endregion



        /// <summary>
        /// AttachMemtool is the only member here that takes a DIUDEMemtool, and DetachMemtool takes
        /// no argument.
        /// </summary>
        void AttachMemtool([MarshalAs(UnmanagedType.Interface), In] DIUDEMemtool pMemtool);
        void DetachMemtool();
    }


    /// <summary>
    /// DIUDEFlashMod
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("603C02AB-B47C-43F3-889F-C89467EC9113")]
	public interface UDEFlashMod
	{
        /// <summary>
        /// Like the section interface, most getters return VARIANTs that the caller must convert,
        /// and the order of the getters fixes the vtable slots.
        /// </summary>
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Name();
        /// <summary>
        /// With no MarshalAs, a string return from a COM interface defaults to a BSTR, which the
        /// runtime converts into a managed string.
        /// </summary>
        [Description("Return null if not available")]
		string get_FullName();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Size();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_BootModeStartAddress();
        [Description("Return 0 if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Type();
        [Description("Return 0 if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_UDEType();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_SectorCount();
        /// <summary>
        /// Marshaled as a plain interface pointer, so the caller receives a COM wrapper object and
        /// must cast it to a suitable interface before use.
        /// </summary>
        [Description("Unknown about this interface")]
        [return: MarshalAs(UnmanagedType.Interface)]
		object get_Sectors();
        [Description("Return null if not available")]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_Version();
	}
    #endregion
}
