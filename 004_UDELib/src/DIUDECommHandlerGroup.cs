/*
 * Declares a dual COM interface for a group of handlers. It exposes the group's identity and a
 * Locked flag, one comm object returned as a typed interface, and an indexed list of handlers. For
 * each entry in that list a caller can read its ID, the handler itself, and a master flag.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("B11E347C-E52C-4274-BACC-4DF796C55597")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    [DefaultMember("ID")]
    public interface DIUDECommHandlerGroup {
        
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
        bool Locked {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommObject GetCommObject();
        
        [DispId(4)]
        int NumOfCommHandlers {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }
        
        /// <summary>
        /// The three indexed members take a plain int with no managed range check, so handling of
        /// an out-of-range Index is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetCommHandlerId([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommHandler GetCommHandler([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool IsCommHandlerMaster([In] int Index);
        
        /// <summary>
        /// Same shape and DispId as ExecTestFunction on DIUDECommHandler: a VARIANT in, optional
        /// VARIANT options, and a VARIANT out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In] [MarshalAs(UnmanagedType.Struct)] object Param, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
