/*
 * Declares the managed view of a COM debugger automation interface, so .NET code can call an
 * object that lives in another component. No method body exists here. The runtime's COM interop
 * builds each call from the attributes and declaration order: it converts strings to BSTR, object
 * arguments to VARIANT and interface results to runtime-callable wrappers. The members cover
 * program loading, run control (go, step, break, halt waiting), target state, and reading and
 * writing variables, registers and memory. Many getters hand back further dispatch objects, which
 * callers drive late-bound.
 */
namespace UDELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport ties the interface to the fixed Guid, which must equal the interface ID the COM
    /// server answers to, or QueryInterface fails and the cast throws InvalidCastException. No
    /// InterfaceType attribute is given, so the runtime treats the interface as dual. Early-bound
    /// calls then go through vtable slots that follow the declaration order of the members below,
    /// after the IDispatch slots. Each property accessor takes its own slot. Reordering, inserting
    /// or removing a member therefore shifts every later slot and calls the wrong native function.
    /// Late-bound callers use the DispId values instead.
    /// </summary>
    [ComImport, Guid("4A965E79-3C54-11D4-9614-005004F6C039"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEDebuggerInterface
    {
        /// <summary>
        /// The getter has no PreserveSig. A failing HRESULT from the server therefore arrives as a
        /// COMException rather than as a return value, and this holds for every member below. The
        /// BSTR result becomes a managed string.
        /// </summary>
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string ProgramFile { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// In a COM interface a bool return marshals as VARIANT_BOOL. A false result is the
        /// server's own answer, while a failed call throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        bool LoadProgramFile([In, MarshalAs(UnmanagedType.BStr)] string pszProgramFile);
        /// <summary>
        /// IDispatch marshalling returns a runtime-callable wrapper typed only as object. Callers
        /// must use late binding, such as dynamic or InvokeMember, to reach its members.
        /// </summary>
        [DispId(4)]
        object Breakpoints { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Go();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void StepIn();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StepOver();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void StepOut();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Break();
        /// <summary>
        /// Returns a plain 32-bit int. GetState at DispId 0x41 has the same return type but is a
        /// separate dispatch member and vtable slot.
        /// </summary>
        [DispId(10)]
        int State { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Both the getter and the setter take slots in the vtable, getter first, so they count as
        /// two entries in the declaration order.
        /// </summary>
        [DispId(11)]
        string Location { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A C# caller writes debugger[expr]. IndexerName makes the property appear as Variable in
        /// metadata, under DispId 12. The expression goes in as a BSTR, and the value travels as a
        /// VARIANT in both directions.
        /// </summary>
        [DispId(12), IndexerName("Variable")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string Expr] { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The paired get_/set_ methods under one DispId form a parameterized property named
        /// Register. C# cannot declare that directly, so it is written as two SpecialName methods.
        /// The getter must stay declared before the setter to keep the vtable order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Register([In, MarshalAs(UnmanagedType.BStr)] string Register);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Register([In, MarshalAs(UnmanagedType.BStr)] string Register, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
        /// <summary>
        /// The address is a uint, so this form reaches only 0 through 0xFFFFFFFF. The 16- and
        /// 32-bit pairs below follow the same pattern under DispIds 15 and 0x10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Memory8([In] uint Adr);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Memory8([In] uint Adr, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
        [SpecialName, DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Memory16([In] uint Adr);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Memory16([In] uint Adr, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
        /// <summary>
        /// 0x10 is 16, so the sequence continues unbroken from DispId 15 above.
        /// </summary>
        [SpecialName, DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Memory32([In] uint Adr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10), SpecialName]
        void set_Memory32([In] uint Adr, [In, MarshalAs(UnmanagedType.Struct)] object pValue);
        [DispId(0x11)]
        object UserStream { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The address is a uint. Value crosses as an In-only VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void Read([In] uint Adr, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Write([In] uint Adr, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// 20 is 0x14, so this DispId simply follows 0x13 on Write. The file mixes decimal and hex
        /// forms of the same running numbers.
        /// </summary>
        [DispId(20)]
        string BreakEvent { [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x15)]
        object AddIns { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x16)]
        object CoreInfo { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void ResetTarget();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReloadProgram();
        /// <summary>
        /// The RTOSSupport, ByteArrayObj, WordArrayObj, DWordArrayObj and Expression members are
        /// getter-only parameterized properties. None of them has a set_ partner here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName, DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_RTOSSupport([In, MarshalAs(UnmanagedType.BStr)] string pszAddInName);
        /// <summary>
        /// lSize is a signed 32-bit int passed by value.
        /// </summary>
        [SpecialName, DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ByteArrayObj([In] int lSize);
        [SpecialName, DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_WordArrayObj([In] int lSize);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_DWordArrayObj([In] int lSize);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ConInput();
        /// <summary>
        /// 30 is 0x1e, which follows 0x1d on ConInput.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConOutput([In, MarshalAs(UnmanagedType.BStr)] string UserOutput);
        [DispId(0x1f)]
        bool Connected { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void SetConnectState([In] bool bVal);
        [DispId(0x21)]
        bool CanAccessWhileRunning { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x22)]
        object DisASMObj { [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x23), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_Expression([In, MarshalAs(UnmanagedType.BStr)] string bsExpression);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Expressions();
        [DispId(0x25)]
        object TargIntf { [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x26)]
        object ViewsCollection { [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x27)]
        object ProfilingSources { [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// 40 is 0x28, which follows 0x27 on ProfilingSources.
        /// </summary>
        [DispId(40)]
        object UserProfile { [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x29)]
        object Workspace { [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x2a)]
        object Symbols { [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x2b)]
        object DebuggerUserProfile { [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetMemtool();
        /// <summary>
        /// Options is marked Optional, so C# callers may leave it out. Path still marshals as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        bool LoadAndFlash([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        bool LoadHexDataFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] bool ProgFlash, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadBinDataFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct)] object LoadAddr, [In] bool ProgFlash, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetLocation([In, MarshalAs(UnmanagedType.BStr)] string Description);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadVariable([In, MarshalAs(UnmanagedType.BStr)] string Expr);
        /// <summary>
        /// 50 is 0x32, which follows 0x31 on ReadVariable.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteVariable([In, MarshalAs(UnmanagedType.BStr)] string Expr, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadRegister([In, MarshalAs(UnmanagedType.BStr)] string Register);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteRegister([In, MarshalAs(UnmanagedType.BStr)] string Register, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
        /// <summary>
        /// Unlike get_Memory8, this takes the address as a VARIANT, so it is not limited to the
        /// uint form. Any conversion of the value is left to the server.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ReadMemory8([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteMemory8([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        object ReadMemory16([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        bool WriteMemory16([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ReadMemory32([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteMemory32([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);
        [DispId(0x3b)]
        object CallStack { [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// 60 is 0x3c, which follows 0x3b on CallStack.
        /// </summary>
        [DispId(60)]
        bool Running { [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// MaxWaitTime is a signed int. The bool result comes back as VARIANT_BOOL, and a failed
        /// HRESULT throws instead.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WaitForHalt([In] int MaxWaitTime);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFunctionReturnLocation([In, MarshalAs(UnmanagedType.Struct)] object Location, [In, MarshalAs(UnmanagedType.Struct), Optional] object bSearchMode);
        /// <summary>
        /// When Options is omitted, the optional VARIANT still occupies the parameter slot.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GoExt([In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        void SetActive([In] bool ShowIP);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetState();
        /// <summary>
        /// ReadArray and WriteArray share one shape: an address VARIANT, an array VARIANT and
        /// optional options. The array goes in by value with an In-only marker.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReadArray([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Array, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteArray([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Array, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        /// <summary>
        /// Size is required. Type and Options are optional VARIANTs that callers may drop from the
        /// right.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateArrayObj([In] int Size, [In, MarshalAs(UnmanagedType.Struct), Optional] object Type, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        /// <summary>
        /// bIsBinFile is an Optional bool without a default value, so a C# caller that omits it
        /// passes false. The three trailing VARIANTs may also be left out, but only from the right,
        /// since each is positional.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadProgramFileExt([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [In, MarshalAs(UnmanagedType.Struct)] object vSymbolFile, [In, Optional] bool bIsBinFile, [In, MarshalAs(UnmanagedType.Struct), Optional] object vAddressOffset, [In, MarshalAs(UnmanagedType.Struct), Optional] object vDataBaseRegister, [In, MarshalAs(UnmanagedType.Struct), Optional] object vOptions);
        /// <summary>
        /// 70 is 0x46, the last member in the unbroken run that started at 1.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLoadedMemtool();
        /// <summary>
        /// 0x63 is 99, which does not continue the run after 70. Late-bound callers must use 99. In
        /// the vtable this member still sits directly after GetLoadedMemtool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
    }
}
