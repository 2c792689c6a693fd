/*
 * Declares a COM-imported dual interface through which .NET code reads one log entry held by an
 * unmanaged server: message text, an integer type, a source, a target and a time, plus two calls
 * that return the time in other forms. Every member is an InternalCall stub, so the runtime
 * forwards each call to the COM object and raises a failing HRESULT as an exception. All members
 * here are getters or argument-less calls, so nothing in this interface changes an entry.
 */
namespace UDELib {

    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual and dispatchable flags let callers bind either through the vtable, whose slots follow
    /// the declaration order below, or by DispId through IDispatch, so members must not be
    /// reordered or renumbered.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E9126EE2-F7B2-4219-B352-073A3416599C")]
    [System.Reflection.DefaultMember("Msg")]
    [System.Runtime.InteropServices.ComImport()]
    public interface DIUDELogEntry {
        
        [System.Runtime.InteropServices.DispId(0)]
        string Msg {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        int Type {
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(2)]
        string Source {
            
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Time arrives as a VARIANT unboxed into object, so callers must check its runtime type
        /// before converting it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        object Time {
            
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetLocalTime returns a VARIANT like Time, while GetLocalTimeString returns a BSTR, which
        /// arrives as a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetLocalTime();
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLocalTimeString();
        
        [System.Runtime.InteropServices.DispId(6)]
        string Target {
            
            [System.Runtime.InteropServices.DispId(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
