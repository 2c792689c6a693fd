/*
 * Wraps a creatable COM class whose Compile method reads from one ISequentialStream and writes to
 * another. GetErrorMsg returns error text as a managed string.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("3F44C65A-B3E6-437B-AC51-B31BAA6E082E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoHtqlClass : IHtql, CoHtql
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void Compile([In, MarshalAs(UnmanagedType.Interface)] ISequentialStream pInStream, [In, MarshalAs(UnmanagedType.Interface)] ISequentialStream pOutStream);
        /// <summary>
        /// The BSTR returned by native code is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorMsg();
        /// <summary>
        /// Takes and returns nothing, so its effects are visible only on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern void dumpmcdsinfo();
    }
}
