/*
 * Declares the dual COM tester interface for a single handler. GetCommHandler returns the handler
 * as IDispatch typed as object, which a caller casts to DIUDECommHandler. Seven Test methods each
 * take one VARIANT and return bool. CreateCommObjectTester is the only member here that takes a
 * typed string rather than a VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("0DB513AF-BB7D-4A4D-AEDC-98BDA09FBFB9")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    [DefaultMember("Name")]
    public interface DIUDECommHandlerTester {
        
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
        object GetCommHandler();
        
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
        /// Keep the declaration order of these methods: as a dual interface, each one's vtable slot
        /// follows its position, and DispIds 4 to 10 follow the same sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool TestConnect([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool TestDisconnect([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool TestReset([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool TestGo([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool TestBreak([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool TestCheck([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// TestStep at DispId 10 has no counterpart on DIUDECommHandlerGroupTester, whose DispIds
        /// end at 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool TestStep([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Name is marshaled as a BSTR, so it must be a string rather than any boxed value, and a
        /// null reference crosses as a null BSTR; the result comes back as IDispatch typed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateCommObjectTester([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
