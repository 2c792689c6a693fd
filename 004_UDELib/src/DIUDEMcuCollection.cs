/*
 * Declares a COM-imported collection of DIUDEMcu objects that C# code can index by VARIANT, count,
 * refresh and iterate with foreach. Every member forwards to the COM object, and a failing HRESULT
 * becomes an exception.
 */
namespace UDELib {

    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("932F1C9E-8AD7-483B-8737-9DDBB10A0066")]
    [System.Runtime.InteropServices.ComImport()]
    public interface DIUDEMcuCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// The indexer holds DispId 0, so late-bound callers can apply the collection directly to a
        /// key; which key kinds are valid is up to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        UDELib.DIUDEMcu this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var] {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Count and Refresh carry large, non-adjacent ids that must stay exactly as the server's
        /// type library lists them, because IDispatch callers bind by these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        int Count {
            [System.Runtime.InteropServices.DispId(1610743808)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator so that
        /// foreach goes through this member.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
