/*
 * Wraps a COM checksum object. Callers feed it data through a family of adder methods or a file
 * path, read or assign its VARIANT Value, switch a Mode and clear it, and the unmanaged server
 * does all the arithmetic. Almost every argument and result is a VARIANT, so the .NET type a
 * caller passes decides what the server receives. Mode is declared as a raw getter and setter pair
 * rather than a property because its two halves use different types.
 */
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// DefaultMember Value, together with DispId 0, lets late-bound callers read or assign the object
/// itself as though it were its Value.
/// </summary>
[global::System.Runtime.InteropServices.ComImport,
 global::System.Runtime.InteropServices.TypeLibType( global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
                                                     global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable ),
 global::System.Runtime.InteropServices.Guid( "27249467-ADD5-4B53-A4E2-87EDFC3EFB1C" ),
 global::System.Reflection.DefaultMember( "Value" )]
public interface DIUDECheckSum
{
    /// <summary>
    /// Both accessors share DispId 0, as a COM property get and put do. The setter takes a VARIANT
    /// input, so assigning an int, a long or a byte array sends a different VARIANT type each time.
    /// The getter likewise returns whatever VARIANT type the server chooses, so check the .NET type
    /// of the result before casting it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId( 0 )]
    object Value
    {
      [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
       global::System.Runtime.InteropServices.DispId( 0 )]
      [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        get;
      [global::System.Runtime.CompilerServices.MethodImpl( global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
       global::System.Runtime.InteropServices.DispId( 0 )]
      [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
      set;
    }

    /// <summary>
    /// Mode cannot be a single C# property because the getter returns an int while the setter takes
    /// a VARIANT object. SpecialName on both methods keeps them recognizable as the accessors for
    /// DispId 1, so late-bound callers still see one Mode property.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.CompilerServices.SpecialName,
     global::System.Runtime.InteropServices.DispId( 1 )]
    int get_Mode();
    /// <summary>
    /// Because the parameter is object, set_Mode(2) boxes an int that reaches the server as VT_I4,
    /// while get_Mode hands back a plain int. If the server answers a set with a failing HRESULT,
    /// the call throws a COMException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.CompilerServices.SpecialName,
     global::System.Runtime.InteropServices.DispId( 1 )]
    void set_Mode([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object pVal);

    /// <summary>
    /// Data is passed as a VARIANT without further conversion, so the server receives exactly the
    /// type the caller supplied, and the result comes back as a VARIANT as well.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 2 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object Add([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Data);

    /// <summary>
    /// Multiplier is Optional. Leaving it out from C# passes Type.Missing, which arrives as the
    /// error VARIANT COM treats as an omitted argument, so the server applies its own handling for
    /// that case. Add16, Add32 and Add32Revert share this exact signature and also return their
    /// result as a VARIANT.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 3 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object Add8([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Val,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Multiplier);

    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 4 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object Add16([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Val,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Multiplier);

    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 5 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object Add32([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Val,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Multiplier);

    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 6 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object Add32Revert([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Val,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Multiplier);

    /// <summary>
    /// Unlike the other adders, AddFile takes the path as a BSTR rather than a VARIANT, so only a
    /// string is accepted. A failing HRESULT from the server surfaces as a COMException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 7 )]
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
    object AddFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] string Path,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Options);

    /// <summary>
    /// Clear returns void, so the caller learns that it succeeded only because no COMException is
    /// thrown.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(
      global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall ),
     global::System.Runtime.InteropServices.DispId( 8 )]
    void Clear();
}
