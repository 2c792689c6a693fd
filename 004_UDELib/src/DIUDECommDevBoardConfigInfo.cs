/*
 * Describes one board configuration entry from a COM server as read-only values: name and
 * description strings, an integer version with a string form, and three boolean flags, all
 * forwarded to the unmanaged object. DIUDECommDevBoardConfigInfoCollection's indexer returns
 * entries of this type.
 */
namespace UDELib;

/// <summary>
/// No DefaultMember is declared and the DispIds start at 1, so this interface offers late-bound
/// callers no default value.
/// </summary>
[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable ),
 global::System.Runtime.InteropServices.Guid( "496F5DA7-61C7-42CF-AF12-7748FC911804" )]
public interface DIUDECommDevBoardConfigInfo
{
    [global::System.Runtime.InteropServices.DispId( 1 )]
		    string
		    Name
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 1 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 2 )]
		    string
		    Description
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 2 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    /// <summary>
    /// Version is a raw int, while GetVersionAsString asks the server for a BSTR rendering of it.
    /// Use the string for display, because formatting the int in .NET need not match the server's
    /// text.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 3 )]
    int Version
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 3 )]
	    get;
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 4 )]
    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
    string GetVersionAsString();

    /// <summary>
    /// Hidden, Master and Invisible are separate VARIANT_BOOL properties with their own DispIds.
    /// This declaration states no relation between Hidden and Invisible, so test each one on its
    /// own.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 5 )]
    bool Hidden
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 5 )]
	    get;
    }

    [global::System.Runtime.InteropServices.DispId( 6 )]
    bool Master
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 6 )]
	    get;
    }
    
    [global::System.Runtime.InteropServices.DispId( 7 )]
    bool Invisible
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 7 )]
	    get;
    }
}
