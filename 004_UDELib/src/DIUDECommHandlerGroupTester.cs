/*
 * Declares the dual COM tester interface for a handler group. GetCommHandlerGroup returns the
 * group as IDispatch typed as object. A caller casts it to DIUDECommHandlerGroup, which makes the
 * runtime call QueryInterface for that GUID and throws InvalidCastException if the object does not
 * support it. The six TestReq methods each take one VARIANT and return bool.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("E046552E-A797-48A0-9935-70683EC48AFC")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    [DefaultMember("Name")]
    public interface DIUDECommHandlerGroupTester {
        
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCommHandlerGroup();
        
        /// <summary>
        /// LastTime and LastError are getter-only here, so a caller can read them but never set
        /// them through this interface.
        /// </summary>
        [DispId(2)]
        int LastTime {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
        
        [DispId(3)]
        string LastError {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Var crosses as a VARIANT and the bool result as a VARIANT_BOOL, and the same applies to
        /// each TestReq method that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool TestReqConnect([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool TestReqDisconnect([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool TestReqReset([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool TestReqStart([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool TestReqBreak([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool TestReqCheck([In] [MarshalAs(UnmanagedType.Struct)] object Var);
    }
}
