/*
 * Declares the COM dual interface through which managed code drives a password object that is
 * implemented outside the runtime. Because the interface is imported and its members are
 * InternalCall, the runtime forwards every call to the COM object rather than running managed
 * code. Each member keeps a fixed DISPID, so late-bound callers reach the same members. Callers
 * set the object up with Init, then read or write it part by part or whole through the text and
 * file members. Most operations return a bool flag for the caller to check.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// DefaultMember names Valid, which also has DISPID 0, so callers that ask the object for its
    /// default value read Valid.
    /// </summary>
    [DefaultMemberAttribute("Valid")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("362C32F9-E33A-44FE-8CBF-A469625BF2EF")]
    [ComImportAttribute()]
    public interface DIUDEPasswordUtility
    {
        
        [DispIdAttribute(0)]
        bool Valid
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(0)]
            get;
        }
        
        /// <summary>
        /// Options is marshaled as a VARIANT; if a C# caller leaves it out, Type.Missing is passed,
        /// which COM sees as a missing parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        bool Init([InAttribute()] int Size, [InAttribute()] int Parts, [MarshalAsAttribute(UnmanagedType.Struct)] [InAttribute()] [OptionalAttribute()] object Options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void Cleanup();
        
        [DispIdAttribute(3)]
        int Size
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(3)]
            get;
        }
        
        [DispIdAttribute(4)]
        int Parts
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(4)]
            get;
        }
        
        [DispIdAttribute(5)]
        int SizeOfPart
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(5)]
            get;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        void Clear();
        
        /// <summary>
        /// NewVal, and the result of GetPart, are VARIANTs, so the concrete type of a part is
        /// decided by the COM object, not by this declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        bool SetPart([InAttribute()] int Index, [MarshalAsAttribute(UnmanagedType.Struct)] [InAttribute()] object NewVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetPart([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        bool FromString([MarshalAsAttribute(UnmanagedType.BStr)] [InAttribute()] string NewVal);
        
        /// <summary>
        /// A call written as ToString() with no argument binds to object.ToString, because C#
        /// prefers the overload that needs no default values; pass an Option value such as
        /// Type.Missing to reach this member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string ToString([MarshalAsAttribute(UnmanagedType.Struct)] [InAttribute()] [OptionalAttribute()] object Option);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        bool FromFile([MarshalAsAttribute(UnmanagedType.BStr)] [InAttribute()] string Path);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        bool ToFile([MarshalAsAttribute(UnmanagedType.BStr)] [InAttribute()] string Path, [MarshalAsAttribute(UnmanagedType.Struct)] [InAttribute()] [OptionalAttribute()] object Option);
        
        /// <summary>
        /// Src is passed as a COM interface pointer, so any object that implements this interface
        /// can serve as the source.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        bool Copy([MarshalAsAttribute(UnmanagedType.Interface)] [InAttribute()] DIUDEPasswordUtility Src);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        DIUDEPasswordUtility Clone();
    }
}
