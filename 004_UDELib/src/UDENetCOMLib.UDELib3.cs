/*
 * Declares a dual COM interface over a native text file. Callers open or create a path, read and
 * write strings as BSTRs, and flush and close. Because the interface is dual and not late bound,
 * the declaration order of the members must match the server's vtable. IsOpen is the default
 * member through DispId 0.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("IsOpen"), Guid("4653DAD6-D953-4732-ADB6-B25E1930F82D")]
    [ComImport]
    public interface DIUDEStdioFile
    {
        [DispId(0)]
        int IsOpen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int Open([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] int ReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int Create([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] int Append);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Close();
        [DispId(4)]
        int ReadOnly { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        [DispId(5)]
        string Path { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        /// <summary>
        /// Length has both a getter and a setter, and both go through the same DispId 6.
        /// </summary>
        [DispId(6)]
        int Length { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [param: In]
        set; }

        /// <summary>
        /// pString is an out BSTR: no value is sent to the server, and the string it allocates is
        /// converted to a .NET string and freed by interop. The int return value comes back
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int ReadString([MarshalAs(UnmanagedType.BStr)] out string pString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void WriteString([In, MarshalAs(UnmanagedType.BStr)] string Val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Flush();
    }
}
