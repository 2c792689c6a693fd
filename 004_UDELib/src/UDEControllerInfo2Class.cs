/*
 * Declares a COM class wrapper with no managed code: every method is extern and marked
 * InternalCall, so the runtime forwards each call through COM interop to the registered class with
 * this Guid. Nearly all results come back through out parameters, not return values. Strings
 * travel as BSTR and list-like results as VARIANT-marshalled objects. Several methods report their
 * outcome through an int pbSuccess out value. LoadSFRegisters and UnloadSFRegisters form a pair
 * that takes and then releases the controller named by path, family and type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces. FCanCreate lets callers create an instance with new.
    /// </summary>
    [ComImport]
    [Guid("AE518DAE-01CD-4378-85B0-B12F33F99765")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UDEControllerInfo2Class : IUDEControllerInfo, UDEControllerInfo2, IUDEControllerInfo2
    {
        /// <summary>
        /// The DispId numbers let late-bound IDispatch callers reach each member by number.
        /// Changing one breaks those callers, even when the vtable-bound interfaces still work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void LoadSFRegisters([In][MarshalAs(UnmanagedType.BStr)] string bsControllerOrPathName, [In][MarshalAs(UnmanagedType.BStr)] string Family, [In][MarshalAs(UnmanagedType.BStr)] string Type, out int pbSuccess);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void UnloadSFRegisters(out int pbSuccess);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ControllerName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void ControllerDatabase([MarshalAs(UnmanagedType.BStr)] out string pbsName);
		
        /// <summary>
        /// Both outputs arrive as plain objects unpacked from VARIANTs, so a caller must check
        /// their runtime types before casting them to arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void SFRegisters([MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void SFRegister([MarshalAs(UnmanagedType.BStr)] string bsName, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
		
        /// <summary>
        /// The address comes back as a 64-bit ulong, which matches the dwAddressValue that
        /// SFRegisterName and SFRegisterBit take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void SFRegisterAddress([MarshalAs(UnmanagedType.BStr)] string bsName, out ulong pdwAddressValue);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SFRegisterName(ulong dwAddressValue, [MarshalAs(UnmanagedType.BStr)] out string pbsName, out int pbSuccess);
		
        /// <summary>
        /// bExtendedSfr is a plain int rather than a bool, so the value passes through unchanged
        /// with no boolean conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SFRegisterBit(ulong dwAddressValue, uint dwBitOffs, int bExtendedSfr, [MarshalAs(UnmanagedType.BStr)] out string pbsName, out int pbSuccess);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void CreateICRegisterList([MarshalAs(UnmanagedType.Struct)] out object vnValues);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void WordSize(out uint pnValue);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void MaxAddressMask(out ulong pnValue);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void CoreType(out uint pnValue);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void CoreRegisters([MarshalAs(UnmanagedType.BStr)] out string pbsString);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void SFRBlocks([MarshalAs(UnmanagedType.Struct)] out object vsNames);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void SFRsByBlock([MarshalAs(UnmanagedType.BStr)] string bsBlockName, [MarshalAs(UnmanagedType.Struct)] out object vsNames);
		
        /// <summary>
        /// Unlike SFRegisterBit, this method takes a 32-bit uint address. A ulong from
        /// SFRegisterAddress must be narrowed before it is passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void SFRegisterRR(uint dwAddressValue, int bExtendedSfr, [MarshalAs(UnmanagedType.BStr)] out string pbsName, out int pbSuccess);
		
        /// <summary>
        /// nStackSize is the only input; both bounds are returned as uint out values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SystemStackBounds(uint nStackSize, out uint pnStackTop, out uint pnStackBottom);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void DefaultSystemPage(out uint pnValue);
		
        /// <summary>
        /// GetRegisterIndexbyName and GetRegisterNamebyIndex map in opposite directions through the
        /// same uint dwSFRsIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void GetRegisterIndexbyName([MarshalAs(UnmanagedType.BStr)] string bsName, out uint dwSFRsIndex);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void GetRegisterNamebyIndex(uint dwSFRsIndex, [MarshalAs(UnmanagedType.BStr)] out string pbsSFRsRegisterName);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void GetVersionOfSFRsDB(out uint pnValue);
		
        /// <summary>
        /// Unlike the members above, this method carries no DispId. It returns a 64-bit register
        /// address, a bit offset and a success flag for one bit name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SFRegisterBitAddress([MarshalAs(UnmanagedType.BStr)] string bsBitName, out ulong pdwSFRAddress, out uint pdwBitOffset, out int pbSuccess);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SFRegisterBitfieldInfo([MarshalAs(UnmanagedType.BStr)] string bsRegisterBitfieldName, out uint pdwBitfieldOffset, out uint pdwBitfieldWidth);
    }
}
