/*
 * Declares four COM dual interfaces that managed code uses to call into an unmanaged component.
 * One is a server that opens raw JTAG devices. One is the device itself, with JTAG shifting, pin
 * and timing controls. The others describe register information and address sections. Every
 * accessor and method is an InternalCall, so the runtime forwards each call to the COM object and
 * no managed body exists. A device is obtained from DIUDERawJtagSrv.OpenDevice, and parameters
 * typed object are marshaled as VARIANTs.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Version is the default member because its DispId is 0, the IDispatch value slot, so
    /// late-bound reads of the object itself yield the version string. Members must keep this exact
    /// order, because early-bound calls on a dual interface go by vtable slot. Inserting, removing
    /// or moving one member shifts every later slot and sends calls to the wrong native function.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("EC63B435-A2F4-4D6F-B39C-AC635B3EE5B7"), DefaultMember("Version")]
    public interface DIUDERawJtagDev
    {
        /// <summary>
        /// DispIds here run from 0 to 38 in declaration order, with ExecTestFunction at 0x63 (99).
        /// Any new member needs an unused DispId, or late-bound calls would reach two members
        /// through one number.
        /// </summary>
        [DispId(0)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        string Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        int SerialNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void CloseDevice();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Open([In] int HwRst, [In] int JtagRst);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Close([In] int TestMode);
        [DispId(6)]
        int UseEngine { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(7)]
        int GetIoinfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
        [DispId(8)]
        int IdleCycles { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
        [DispId(9)]
        int MaxJtagClock { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
        [DispId(10)]
        int UsedJtagClock { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; }
        [DispId(11)]
        int PulseWait { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        [DispId(12)]
        int DelayWait { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }
        [DispId(13)]
        int ChipResetOption { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In] set; }
        [DispId(14)]
        int ResetWaitTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In] set; }
        [DispId(15)]
        int MaxWaitCycles { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void SetPin([In] [MarshalAs(UnmanagedType.Struct)] object Pin, [In] int Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        int GetPin([In] [MarshalAs(UnmanagedType.Struct)] object Pin);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void ResetJtag([In] int NoTRST);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        int ExecCycle([In] int TDI, [In] int TMS);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void SetJtagInst([In] int Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        int GetJtagId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void ShiftIr([In] int ulNumOfBytes, [In] [MarshalAs(UnmanagedType.Struct)] object Val);
        /// <summary>
        /// Both the data shifted in and the data returned travel as VARIANTs, so callers must cast
        /// the result to whatever type the native object supplies.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        object ShiftDr([In] int NumOfBits, [In] [MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void SelectPath([In] int Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void IoWrite([In] int IoInst, [In] int NumOfBits, [In] [MarshalAs(UnmanagedType.Struct)] object Data);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        object IoRead([In] int IoInst, [In] int NumOfBits);
        /// <summary>
        /// These factories return IDispatch pointers typed as plain object, so callers reach their
        /// members only late-bound, for example through dynamic.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        object MakeByteArray([In] int Size);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        object MakeDwordArray([In] int Size);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        object GetCommDev();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void Sleep([In] int Milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        int ResetJtagAndGetId([In] int NoTRST);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        int XC22xxConnect();
        /// <summary>
        /// Mode is written as two explicit SpecialName methods sharing DispId 33 rather than a C#
        /// property. The setter takes a VARIANT while the getter returns an int, and a C# property
        /// cannot have two types. Callers therefore invoke set_Mode and get_Mode by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(33)]
        void set_Mode([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(33)]
        int get_Mode();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        string GetModeString();
        [DispId(35)]
        int MuxPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(35)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(35)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        void ShiftIrBit([In] int NumOfBits, [In] [MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        int PlayXsvf([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        void TestModeConnect([In] int NumOfIrBits, [In] [MarshalAs(UnmanagedType.Struct)] object IrVal, [In] int NumOfDrBits, [In] [MarshalAs(UnmanagedType.Struct)] object DrVal, [In] int HwRstWaitTime);
        /// <summary>
        /// ExecTestFunction has this same signature and DispId 0x63 on three of these interfaces.
        /// Options is marked Optional, so C# callers may leave it out and the interop layer passes
        /// the missing-argument value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x63)]
        object ExecTestFunction([In] [MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// The server's DispIds start at 1, and it has no member at DispId 0 even though DefaultMember
    /// names Version, which the server does not declare.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Version"), Guid("8E380D54-D320-461C-8192-33FB9D0B70BA")]
    public interface DIUDERawJtagSrv
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Cleanup();
        /// <summary>
        /// Type crosses as a BSTR and SerNum as a 32-bit int. The result is marshaled as an
        /// interface pointer and wrapped as DIUDERawJtagDev, so the device's members can be called
        /// early-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        DIUDERawJtagDev OpenDevice([In] [MarshalAs(UnmanagedType.BStr)] string Type, [In] int SerNum);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x63)]
        object ExecTestFunction([In] [MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// Name sits at DispId 0 and is therefore the default member, so late-bound reads of a
    /// register-info object return its name.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("9A664F8E-52E3-4644-B715-9C23345FE92C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDERegInfo
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Address, AddressMode and Address64Bit come back as VARIANTs whose concrete type depends
        /// on the native object. Size and SFRsIndex are plain ints, and the bool flags are
        /// VARIANT_BOOLs marshaled to bool.
        /// </summary>
        [DispId(1)]
        object Address { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(2)]
        object AddressMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(3)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        bool Protected { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        object Address64Bit { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(6)]
        int SFRsIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7)]
        bool MSBHigh { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        [DispId(8)]
        bool Writable { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        [DispId(9)]
        bool Readable { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)]
        object ExecTestFunction([In] [MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// No member uses DispId 0, and no default member is declared. Its DispIds run from 1 to 10 in
    /// declaration order, which also fixes the vtable layout.
    /// </summary>
    [ComImport, Guid("4DB21060-33D5-11D3-BA21-00400141A0CE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDESection
    {
        /// <summary>
        /// The bounds and the size are VARIANTs rather than ints, so callers must check the
        /// returned type before doing arithmetic on them.
        /// </summary>
        [DispId(1)]
        object StartAddr { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(2)]
        object EndAddr { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(3)]
        object Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// IsAddrInSection takes an address and IsOffsetInSection an offset, both passed as
        /// VARIANTs, and each returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool IsAddrInSection([In] [MarshalAs(UnmanagedType.Struct)] object Addr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool IsOffsetInSection([In] [MarshalAs(UnmanagedType.Struct)] object Offset);
        [DispId(6)]
        bool Selection { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(7)]
        bool HasData { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        /// <summary>
        /// AddData is the one read-write data member, with both accessors marshaled as VARIANT,
        /// while HasData beside it is read-only.
        /// </summary>
        [DispId(8)]
        object AddData { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        object CalcCheckSum([In] [MarshalAs(UnmanagedType.Struct)] object StartVal);
        /// <summary>
        /// Unlike the IDispatch objects from MakeByteArray, this returns a typed interface pointer,
        /// so the array's members can be called early-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        DIUDEArrayEx AccessDataArray();
    }
}
