/*
 * Exposes a communication-access item from a COM server as read-only status values. These are
 * command, state and error text, a numeric handler id, and separate success and failure flags. A
 * test hook also passes VARIANTs in both directions. Each getter is a separate call into the
 * unmanaged object, so read a value once and keep it if it is needed several times.
 */
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// This declaration names no DefaultMember and uses no DispId 0, so it gives late-bound code no
/// default property to resolve to.
/// </summary>
[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.Guid( "75DD328A-D963-4D13-BE5F-48F13444BDD2" ),
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable )]
public interface DIUDECommAccItem
{
    [global::System.Runtime.InteropServices.DispId( 1 )]
		    string
		    cmd
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 1 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 2 )]
		    string
		    State
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 2 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 3 )]
    string Error
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 3 )]
	    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	    get;
    }

    /// <summary>
    /// HandlerId is a plain int returned by value, and its range is whatever the server reports.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 4 )]
		    int
		    HandlerId
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 4 )]
		      get; }

    /// <summary>
    /// Succeeded and Failed are separate properties with their own DispIds. Read the one that
    /// answers the question being asked rather than negating the other, because nothing in this
    /// interface states that the two are always opposites.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 5 )]
		    bool
		    Succeeded
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 5 )]
		      get; }

    [global::System.Runtime.InteropServices.DispId( 6 )]
    bool Failed
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 6 )]
	    get;
    }
    
    /// <summary>
    /// DispId 99 sits apart from the 1 to 6 range used by the status properties. DIUDECommDev
    /// declares ExecTestFunction with the same DispId and signature. Param and the Optional Options
    /// travel as VARIANTs and the result comes back as one, so its .NET type depends on what the
    /// server returns.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 99 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object ExecTestFunction([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Param,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Options);
}
