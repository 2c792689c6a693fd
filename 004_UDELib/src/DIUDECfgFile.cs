/*
 * Declares the managed view of a configuration-file object that lives in a COM server, and callers
 * receive it rather than construct it, for instance from DIUDECfgFileUtils.AccessCfgFile. Callers
 * then read its identifying strings and open its storage. Every member is a read-only getter or
 * method marked InternalCall, so the runtime forwards each call across the COM boundary to the
 * unmanaged object, and no managed code runs. Strings come back as BSTRs converted to .NET
 * strings. The DispIds must match the server's type library for late-bound callers.
 */
namespace UDELib;

/// <summary>
/// ComImport without an InterfaceType attribute makes the runtime treat this as a dual interface.
/// Early-bound calls therefore go through vtable slots taken from the order of the declarations
/// below. Reordering, inserting or removing a member shifts every later slot, and calls then reach
/// the wrong server method. DefaultMember works with DispId 0 on IsValid, so late-bound code that
/// uses the object as a plain value reads IsValid.
/// </summary>
[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.Guid( "4DEB0655-BDCD-42B2-8BC1-D18C1B78AB0B" ),
 global::System.Reflection.DefaultMember( "IsValid" ),
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable )]
public interface DIUDECfgFile
{
    /// <summary>
    /// A bool on a COM interface is marshaled as VARIANT_BOOL by default, so the server's
    /// VARIANT_TRUE (-1) arrives as true and zero arrives as false.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 0 )]
		    bool
		    IsValid
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 0 )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 1 )]
		    string
		    Path
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 1 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 2 )]
		    string
		    Architecture
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 2 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 3 )]
		    string
		    Vendor
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 3 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 4 )]
		    string
		    Board
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 4 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 5 )]
		    string
		    CfgName
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 5 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 6 )]
    string Description
    {
      [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
       global::System.Runtime.InteropServices.DispId( 6 )]
      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
        get;
    }

    [global::System.Runtime.InteropServices.DispId( 7 )]
		    string
		    FullDescription
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 7 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    /// <summary>
    /// The returned pointer is wrapped in a runtime callable wrapper, and MarshalAs Interface
    /// requests the DIUDEStorage interface itself rather than IDispatch. The wrapper keeps the
    /// unmanaged object alive until it is released or collected, so hold it only as long as it is
    /// needed.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 8 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
    DIUDEStorage AccessStorage();
}
