/*
 * Describes a COM object that has a Name as its default member and hands out a
 * communication-access item as a bare IDispatch reference.
 */
using System.Runtime.InteropServices;

namespace UDELib;

[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.Guid( "1E024AF8-8C76-40C8-9093-6892D7AD607A" ),
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable ),
 global::System.Reflection.DefaultMember( "Name" )]
public interface DIUDECommAccItemTester
{
    /// <summary>
    /// DispId 0 together with DefaultMember means late-bound code that uses the tester as a value
    /// gets this Name string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 0 )]
    string
		    Name
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 0 )]
		      [return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
		      get; }

    /// <summary>
    /// MarshalAs IDispatch yields a plain object. Casting that object to an interface such as
    /// DIUDECommAccItem makes the runtime call QueryInterface, and the cast throws
    /// InvalidCastException if the object does not support that interface.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 1 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
    object GetCommAccItem();
}
