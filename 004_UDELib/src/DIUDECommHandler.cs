/*
 * Declares a dual COM interface that exposes a handler's identity and five lists of comm objects.
 * Each list appears as a count property followed by an indexed getter at the next DispId. Those
 * getters return DIUDECommObject marshaled as a typed interface pointer, so the caller gets it
 * without a cast. ExecTestFunction passes VARIANTs both ways, so the type of its result depends on
 * the COM object.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ID holds DispId 0, so it is the default member, and DefaultMember names ID rather than Name.
    /// </summary>
    [ComImport]
    [Guid("B6D34901-EDAC-43A6-B57E-5205EB4EB45C")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    [DefaultMember("ID")]
    public interface DIUDECommHandler {
        
        [DispId(0)]
        int ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }
        
        [DispId(1)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(2)]
        string Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(3)]
        string EventMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        int NumOfUpdateOnConnectObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }
        
        /// <summary>
        /// Index crosses as a plain int. No managed code runs before the COM call, so no range
        /// check happens on the managed side, and any bounds rule belongs to the object; the same
        /// applies to the other four indexed getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetUpdateOnConnectObject([In] int Index);
        
        [DispId(6)]
        int NumOfUpdateOnResetObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetUpdateOnResetObject([In] int Index);
        
        [DispId(8)]
        int NumOfUpdateOnHaltObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetUpdateOnHaltObject([In] int Index);
        
        [DispId(10)]
        int NumOfUpdateWhileHaltedObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetUpdateWhileHaltedObject([In] int Index);
        
        [DispId(12)]
        int NumOfUpdateWhileRunningObjects {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetUpdateWhileRunningObject([In] int Index);
        
        /// <summary>
        /// DispId 99 stands apart from the 0 to 13 block. Options carries [Optional] with no
        /// default, so a C# caller that omits it passes Missing.Value, which the marshaler sends as
        /// a VARIANT marking the parameter as not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In] [MarshalAs(UnmanagedType.Struct)] object Param, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
