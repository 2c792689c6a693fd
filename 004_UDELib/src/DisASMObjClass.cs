/*
 * A COM wrapper for a range-based disassembly object, where memory ranges are added and then
 * addressed by index. The uint overloads and the VARIANT overloads (AddRangeExt,
 * Get/SetStartAddress, Get/SetLength) reach the same native object. CreateStream and
 * WriteAllRanges are separate calls that both take boolean options.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("068F6AD7-E8B2-4C0F-9DE3-4C41DA32B6D3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DisASMObjClass : IUDEDisASMObj, DisASMObj
    {
        [DispId(3)]
        public virtual extern int AddRange([In] uint dwStartAddr, [In] uint dwLength, [In] int eTypeOfRange);
        [DispId(4)]
        public virtual extern bool RemoveRange([In] int lIndex);
        [DispId(5)]
        public virtual extern bool RemoveAllRanges();
        /// <summary>
        /// SpecialName on the get_/set_ pair, which share DispId 9, forms an indexed COM property
        /// Length keyed by lIndex. MemRangeType under DispId 10 follows the same pattern.
        /// </summary>
        [SpecialName]
        [DispId(9)]
        public virtual extern uint get_Length([In] int lIndex);
        [SpecialName]
        [DispId(9)]
        public virtual extern void set_Length([In] int lIndex, [In] uint plLength);
        [SpecialName]
        [DispId(10)]
        public virtual extern int get_MemRangeType([In] int lIndex);
        [SpecialName]
        [DispId(10)]
        public virtual extern void set_MemRangeType([In] int lIndex, [In] int peTypeOfRange);
        [DispId(11)]
        public virtual extern bool CreateStream([In] bool bWriteHeader, [In, MarshalAs(UnmanagedType.BStr)] string wszTitle, [In] bool bCTypeHeader);
        [DispId(12)]
        public virtual extern bool WriteAllRanges([In] bool bReserved);
        /// <summary>
        /// Each argument is marshalled as a VARIANT, so callers may pass values that are not the
        /// uint used by AddRange.
        /// </summary>
        [DispId(15)]
        public virtual extern int AddRangeExt([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [In, MarshalAs(UnmanagedType.Struct)] object Length, [In, MarshalAs(UnmanagedType.Struct)] object TypeOfRange);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x10)]
        public virtual extern object GetStartAddress([In] int Index);
        [DispId(0x11)]
        public virtual extern void SetStartAddress([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLength([In] int Index);
        [DispId(0x13)]
        public virtual extern void SetLength([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Length);
        /// <summary>
        /// DispId 0x63 is 99, far beyond the 3 to 19 used by the other members.
        /// </summary>
        [DispId(0x63)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
