/*
 * Declares a COM dual interface that reads and writes a register named by a BSTR, with register
 * values passed as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [Guid("87B58A1F-9582-456F-8FC3-D19EA828CCF1")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDECallFrame
    {
        [DispIdAttribute(51)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadRegister([In] [MarshalAs(UnmanagedType.BStr)] string Register);
        /// <summary>
        /// The bool return is the only result this call gives back.
        /// </summary>
        [DispIdAttribute(52)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool WriteRegister([In] [MarshalAs(UnmanagedType.BStr)] string Register, [In] [MarshalAs(UnmanagedType.Struct)] object NewVal);
    }
}
