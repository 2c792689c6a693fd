/*
 * Wraps a COM collection of board configuration entries. C# can walk it with foreach through the
 * inherited IEnumerable, index it with a VARIANT key, count it and refresh it.
 */
using System.Runtime.InteropServices;

namespace UDELib;

[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.Guid( "01830BA9-FC67-4D2D-A877-C4A17DAA7285" ),
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable )]
public interface DIUDECommDevBoardConfigInfoCollection : System.Collections.IEnumerable
{
    /// <summary>
    /// The key is marshaled as a VARIANT, so passing an int and passing a string send different
    /// VARIANT types, and the server decides how each one is looked up. The result is marshaled as
    /// an interface and wrapped as DIUDECommDevBoardConfigInfo.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 0 )]
    DIUDECommDevBoardConfigInfo this[[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Var]
    {
	    [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
	     global::System.Runtime.InteropServices.DispId( 0 )]
	    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
	    get;
    }

    /// <summary>
    /// These DispIds are large fixed values from the server's type library and must be kept exactly
    /// as they are. The sequence skips one value between Count and Refresh.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 1610743808 )]
		    int
		    Count
		    { [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
		       global::System.Runtime.InteropServices.DispId( 1610743808 )]
		    get; }

    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 1610743810 )]
    void Refresh();

    /// <summary>
    /// DispId -4 marks the standard new-enumerator member, and FRestricted hides it from scripting
    /// browsers. The custom marshaler converts the returned IEnumVARIANT into an IEnumerator, and
    /// new hides the inherited IEnumerable.GetEnumerator so that foreach binds to this one.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( -4 ),
     global::System.Runtime.InteropServices.TypeLibFunc( global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new System.Collections.IEnumerator GetEnumerator();
}
