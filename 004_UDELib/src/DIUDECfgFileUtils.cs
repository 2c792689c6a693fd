/*
 * Exposes a COM helper for a targets library. It reports whether the library is usable and where
 * it is, changes that location, exports a configuration from it, and lists targets from the
 * library, from a folder or from recent use. It also opens single configuration files. Lists come
 * back as DIUDEStringCollection interfaces and files as DIUDECfgFile, so this interface is the
 * route by which those other configuration objects are reached. The runtime forwards every call to
 * the unmanaged implementation, and the declaration order and DispIds must stay as the server's
 * type library defines them.
 */
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// DefaultMember combined with DispId 0 makes IsLibValid the value late-bound callers get when they
/// use the object itself as a value.
/// </summary>
[global::System.Runtime.InteropServices.ComImport,
 global::System.Reflection.DefaultMember( "IsLibValid" ),
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable ),
 global::System.Runtime.InteropServices.Guid( "5ED187FF-BA4D-4143-911A-0C19349DB912" )]
public interface DIUDECfgFileUtils
{
    [global::System.Runtime.InteropServices.DispId( 0 )]
		    bool
		    IsLibValid
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 0 )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 1 )]
		    string
		    TargetsLibPath
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 1 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    /// <summary>
    /// pDstPath is a ref BSTR marked both In and Out. The caller's string is sent to the server,
    /// and whatever the server writes back replaces it. Pass an initialized variable and read it
    /// after the call together with the bool result. DontReplaceExisting travels as a VARIANT_BOOL.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 2 )]
    bool ExportFromTargetsLib([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] string CfgPath,[global::System.Runtime.InteropServices.In] bool DontReplaceExisting,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] ref string pDstPath);

    /// <summary>
    /// Filter is typed object and marshaled as a VARIANT, so the .NET type of the argument decides
    /// the VARIANT type the server sees. A string becomes VT_BSTR, an int becomes VT_I4 and null
    /// becomes VT_EMPTY.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 3 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
    DIUDEStringCollection GetTargetsFromLib([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Filter);

    /// <summary>
    /// Uses the same VARIANT Filter convention as GetTargetsFromLib, with the folder passed first
    /// as a BSTR.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 4 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
    DIUDEStringCollection GetTargetsFromFolder([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] string Folder,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Struct )] object Filter);

    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 5 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
    DIUDEStringCollection GetLastUsedTargets();

    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 6 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
    DIUDEStringCollection GetBrowsedFolders();

    /// <summary>
    /// The path is sent as a BSTR, and the result is a DIUDECfgFile wrapper whose IsValid can be
    /// read before its other members are used.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 7 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
    DIUDECfgFile AccessCfgFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] string Path);

    /// <summary>
    /// Options is Optional and typed object, so a C# caller may leave it out. The compiler then
    /// passes Type.Missing, which the marshaler sends as the error VARIANT that COM treats as an
    /// omitted argument. A failing HRESULT surfaces as a COMException, while a false return is an
    /// ordinary value that the caller must check.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
       global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 8 )]
    bool SetTargetsLibPath([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] string Path,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Options);
}
