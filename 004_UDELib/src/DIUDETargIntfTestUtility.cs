/*
 * Declares a COM dual interface that managed code uses to drive a test-utility object through
 * early-bound vtable calls or late-bound IDispatch calls. The runtime supplies no implementation:
 * it reaches a COM object through QueryInterface for the interface ID in the Guid. Most address,
 * size and option arguments cross as VARIANTs, so callers may pass any value that converts to one.
 * Nothing declared here enforces an order of calls.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport, declaration order fixes the vtable slots, so reordering or inserting members
    /// breaks early-bound callers while leaving the DispId-based late-bound calls working.
    /// DefaultMember names Initialized, which carries DispId 0, the default-value ID that
    /// late-bound callers read.
    /// </summary>
    [ComImport, Guid("AAFCC12C-1C6D-4F60-AB56-B1830DB2DA2E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Initialized")]
    public interface DIUDETargIntfTestUtility
    {
        [DispId(0)]
        bool Initialized { get; }
        /// <summary>
        /// TargIntf must be an object that exposes IDispatch, since it is marshaled as an IDispatch
        /// pointer. Options crosses as a VARIANT, and Optional lets callers leave it out.
        /// </summary>
        [DispId(1)]
        bool Init(
            [In, MarshalAs(UnmanagedType.IDispatch)] object TargIntf, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(2)]
        void Cleanup();
        /// <summary>
        /// The BStr return is an unmanaged BSTR that the marshaler turns into a managed string.
        /// </summary>
        [DispId(3)]
        string LastError { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        int LastTime { get; }
        [DispId(5)]
        int ErrorCount { get; }
        [DispId(6)]
        bool TestReadWriteByte(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [DispId(7)]
        bool TestReadWriteWord(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [DispId(8)]
        bool TestReadWriteDword(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [DispId(9)]
        bool TestReadWriteQword(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr);
        /// <summary>
        /// Items is passed as a plain 32-bit signed integer, unlike Addr, which stays a VARIANT.
        /// </summary>
        [DispId(10)]
        bool TestReadWriteMultiByte(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.I4)] int Items);
        [DispId(11)]
        bool TestReadWriteMultiWord(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.I4)] int Items);
        [DispId(12)]
        bool TestReadWriteMultiDword(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.I4)] int Items);
        [DispId(13)]
        bool TestReadWriteMultiQword(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.I4)] int Items);
        [DispId(14)]
        bool TestReadWriteBlock(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Size, 
            [In, MarshalAs(UnmanagedType.VariantBool)] bool TestUnaligned);
        [DispId(15)]
        bool TestCalcCrc(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Size, 
            [In, MarshalAs(UnmanagedType.VariantBool)] bool TestUnaligned);
        /// <summary>
        /// From here on some DispIds are written in hex; 0x10 is 16, which follows 15, and 20 below
        /// follows 0x13, which is 19.
        /// </summary>
        [DispId(0x10)]
        bool TestDownload(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Size, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object BlockSize);
        [DispId(0x11)]
        bool TestReadLargeBlock(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Size, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object BlockSize);
        [DispId(0x12)]
        bool TestReadBlockWithFlagArray(
            [In, MarshalAs(UnmanagedType.Struct)] object Addr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Size1, 
            [In, MarshalAs(UnmanagedType.Struct)] object Size2, 
            [In, MarshalAs(UnmanagedType.VariantBool)] bool NoFilter, 
            [In, MarshalAs(UnmanagedType.Struct)] object ExpSet1, 
            [In, MarshalAs(UnmanagedType.Struct)] object ExpSet2);
        [DispId(0x13)]
        bool LoadApplication(
            [In, MarshalAs(UnmanagedType.Struct)] object Application, 
            [In, MarshalAs(UnmanagedType.VariantBool)] bool CrcCheck, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        /// <summary>
        /// Unlike most members, this one returns an int rather than a bool, so its result is not a
        /// plain success flag.
        /// </summary>
        [DispId(20)]
        int StartUserApp(
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        [DispId(0x15)]
        int CheckUserApp();
        [DispId(0x16)]
        bool BreakUserApp();
        [DispId(0x17)]
        bool GoTo(
            [In, MarshalAs(UnmanagedType.Struct)] object EndAddr, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        [DispId(0x18)]
        bool AddCodeBrp(
            [In, MarshalAs(UnmanagedType.Struct)] object BreakAddr, 
            [In, MarshalAs(UnmanagedType.VariantBool)] bool HwBrp);
        [DispId(0x19)]
        bool RemoveCodeBrp(
            [In, MarshalAs(UnmanagedType.Struct)] object BreakAddr);
        [DispId(0x1a)]
        int GetTrapState();
        [DispId(0x1b)]
        bool LoadMonExt(
            [In, MarshalAs(UnmanagedType.Struct)] object MonExt, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options, 
            [Optional, In, MarshalAs(UnmanagedType.Struct)] object FileType);
        [DispId(0x1c)]
        bool ExecMonExt(
            [In, MarshalAs(UnmanagedType.Struct)] object StartAddr, 
            [In, MarshalAs(UnmanagedType.Struct)] object Params, 
            [In, MarshalAs(UnmanagedType.I4)] int Timeout);
        [DispId(0x1d)]
        bool CheckMonExt(
            [In, MarshalAs(UnmanagedType.Struct)] object Params, 
            [In, MarshalAs(UnmanagedType.I4)] int Timeout);
        /// <summary>
        /// Index is a 32-bit integer and Val is any value that converts to a VARIANT.
        /// </summary>
        [DispId(30)]
        void SetMonExtParam([In, MarshalAs(UnmanagedType.I4)] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Val);
        /// <summary>
        /// The VARIANT result comes back as a managed object, such as a boxed number or a string,
        /// so callers must cast it.
        /// </summary>
        [DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMonExtParam([In, MarshalAs(UnmanagedType.I4)] int Index);
    }
}
