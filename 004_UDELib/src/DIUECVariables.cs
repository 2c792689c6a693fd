/*
 * Declares a dual COM interface over variables held by a native object. Size is the default member
 * and returns a count, and GetVariableAt returns the entry at an index as a string. GetValue and
 * SetValue read and write a value by name as a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Size"), Guid("FA8F4CCF-6423-48BC-BAF2-1718BA4DC6E7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface DIUecVariables
    {
        [DispId(0)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }

        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVariableAt([In] int Idx);
        /// <summary>
        /// The boolean result lets the caller detect that the native side did not store the value.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetValue([In, MarshalAs(UnmanagedType.BStr)] string varName, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([MarshalAs(UnmanagedType.BStr), In] string varName);
    }
}
