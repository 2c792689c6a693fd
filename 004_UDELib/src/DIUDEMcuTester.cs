/*
 * Declares a COM-imported dual interface for an object that exposes a name, an MCU info object, a
 * count of core testers, single core testers selected by VARIANT, and an MCU object. Every member
 * forwards to the COM server, and a failing HRESULT becomes an exception.
 */
namespace UDELib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Name, which holds DispId 0, so a late-bound use of the object as a value
    /// reads the name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("679F4ABA-9B7C-4718-B899-A44FCA0ACA7F")]
    [System.Reflection.DefaultMember("Name")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEMcuTester {
        
        [System.Runtime.InteropServices.DispId(0)]
        string Name {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// McuInfo here is marshalled as IDispatch into object, unlike DIUDEMcu.McuInfo, which
        /// returns a typed DIUDEMcuInfo; callers need a cast or dynamic.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        object McuInfo {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        int NumOfCoreTesters {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetCoreTester takes a VARIANT selector; NumOfCoreTesters is a separate int read, and the
        /// server decides which selectors are valid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UDELib.DIUDECoreTester GetCoreTester([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// GetMcu returns an untyped IDispatch object; casting it to DIUDEMcu makes the runtime
        /// query the COM object for that interface and throws if the object does not support it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetMcu();
    }
}
