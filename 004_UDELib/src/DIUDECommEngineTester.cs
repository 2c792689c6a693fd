/*
 * Declares the managed side of a dual COM interface whose implementation lives in a COM object, so
 * no member has a managed body and every call goes through the runtime callable wrapper. The
 * Get...Tester methods and GetCommEngine return IDispatch pointers typed as plain object. A caller
 * casts each one to the matching interface, such as DIUDECommHandlerTester, and the runtime then
 * calls QueryInterface for that interface's GUID. The six TestMulticore methods each take one
 * VARIANT and return bool, beside two read-only status properties.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must match the COM interface identifier. A ComImport interface with no
    /// InterfaceType attribute is treated as dual, so declaration order fixes the vtable slots and
    /// reordering members breaks early-bound calls, while the DispId values serve late-bound
    /// IDispatch calls.
    /// </summary>
    [ComImport]
    [Guid("7FBCC097-5DB6-4653-841E-7074DB6B1C6E")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    [DefaultMember("Name")]
    public interface DIUDECommEngineTester {
        
        /// <summary>
        /// DispId 0 is the COM default member, which agrees with the DefaultMember attribute naming
        /// Name.
        /// </summary>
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
        object GetCommEngine();
        
        /// <summary>
        /// Var is marshaled as a VARIANT, so any boxed value with a VARIANT mapping can be passed;
        /// the same parameter shape repeats on the other Get...Tester methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCommHandlerTester([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCommObjectTester([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCommHandlerGroupTester([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDownloadHandlerTester([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetMemoryHandlerTester([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Only a getter is declared, so the value cannot be set through this interface; the int
        /// crosses as a 32-bit signed value.
        /// </summary>
        [DispId(7)]
        int LastTime {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
        }
        
        [DispId(8)]
        string LastError {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The bool result crosses as a VARIANT_BOOL, the default for COM interface methods, and
        /// the same holds for the other TestMulticore methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool TestMulticoreConnect([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool TestMulticoreDisconnect([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool TestMulticoreReset([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        bool TestMulticoreGo([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool TestMulticoreBreak([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool TestMulticoreCheck([In] [MarshalAs(UnmanagedType.Struct)] object Var);
    }
}
