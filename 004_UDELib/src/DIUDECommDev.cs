/*
 * Represents a communication device from a COM server. Its text, numeric and flag values are read
 * through getters, and its Setup and Info properties return further COM interfaces wrapped by the
 * runtime. The device number and the feature flags each appear twice, once as a property and once
 * as a Get method under a different DispId, and callers may use either form. Like
 * DIUDECommAccItem, it also carries a VARIANT test hook at DispId 99.
 */
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// DefaultMember Version, together with DispId 0, means late-bound code that treats the device
/// object as a value gets its version string.
/// </summary>
[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.Guid( "3A41BEE8-A244-41A5-B41F-B0A407B6840B" ),
 global::System.Reflection.DefaultMember( "Version" ),
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable )]
public interface DIUDECommDev
{
    [global::System.Runtime.InteropServices.DispId( 0 )]
		    string
		    Version
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 0 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    /// <summary>
    /// Setup is typed as UDECompSetup rather than a DI-prefixed interface and is marshaled as
    /// Interface, so the runtime returns a wrapper typed to that declaration. Each read is a new
    /// call to the server, so keep the returned wrapper instead of reading Setup again and again.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 1 )]
    UDECompSetup Setup
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 1 )]
	    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
	    get;
    }

    /// <summary>
    /// Info is returned as a DIUDECompInfo wrapper in the same way, through an interface pointer
    /// and not IDispatch.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 2 )]
    DIUDECompInfo Info
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 2 )]
	    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
	    get;
    }

    /// <summary>
    /// DeviceNumber (DispId 3) and GetDeviceNumber (DispId 5) are distinct entries with the same
    /// int result type. Keep both and do not merge them into one member, because removing either
    /// would shift every vtable slot after it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 3 )]
    int DeviceNumber
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 3 )]
	    get;
    }
    
    [global::System.Runtime.InteropServices.DispId( 4 )]
    int FeatureFlags
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 4 )]
	    get;
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 5 )]
    int GetDeviceNumber();

    /// <summary>
    /// GetFeatureFlags (DispId 6) returns an int like FeatureFlags (DispId 4), but this declaration
    /// does not tie the two together, so each is its own call to the server.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 6 )]
    int GetFeatureFlags();

    [global::System.Runtime.InteropServices.DispId( 7 )]
    string Type
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 7 )]
	    [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	    get;
    }

    [global::System.Runtime.InteropServices.DispId( 8 )]
		    string
		    Name
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 8 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    /// <summary>
    /// Uses the same DispId, signature and VARIANT marshaling as DIUDECommAccItem.ExecTestFunction.
    /// The two interfaces are separate, so a cast to one does not give access to the other's hook.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 99 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object ExecTestFunction([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Param,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Options);
}
