/*
 * Declares the COM-imported dual interface for an MCU object of the unmanaged server, giving read
 * access to its name, info, target, debug resources, cores and memory devices. A caller reads
 * counts with NumOfCores or NumOfMemDevs, fetches one item with GetCore or GetMemDev, or takes a
 * whole collection through Cores or MemDevs. A further group returns more DIUDEMcu objects (Clone,
 * GetClone, Original) or a DIUDEMcuCollection (Clones). Every member is an InternalCall forwarded
 * to the COM object, and a failing HRESULT is raised as an exception.
 */
namespace UDELib {

    using System;
    using System.Runtime.InteropServices;
    
   
    /// <summary>
    /// Members are bound either through the vtable, whose slots follow this declaration order, or
    /// through IDispatch by DispId. Adding a member anywhere but the end, or changing an id, breaks
    /// calls into the existing server.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("EB896F66-748A-4E64-B9F8-848BC09D9C1A")]
    [System.Reflection.DefaultMember("Initialized")]
    [System.Runtime.InteropServices.ComImport()]
    public interface DIUDEMcu {
        
        [System.Runtime.InteropServices.DispId(0)]
        bool Initialized {
            [System.Runtime.InteropServices.DispId(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target is marshalled as a typed interface pointer, so the result is already a
        /// DIUDETarget and needs no cast. The same holds for every Interface-marshalled member in
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        UDELib.DIUDETarget Target {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        string Name {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        string LongName {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        UDELib.DIUDEMcuInfo McuInfo {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// NumOfCores is a plain int read from the server at each call; nothing here binds it to
        /// the collection returned by Cores.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        int NumOfCores {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetCore takes its selector as a VARIANT, so any boxed value that marshals to one is
        /// accepted on the .NET side. Which kinds and ranges are valid is decided by the server,
        /// and a rejected selector surfaces as an exception if the server returns a failure
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.DIUDECore GetCore([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// Cores returns the whole set as a DIUDECoreCollection, an alternative to calling GetCore
        /// once per item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        UDELib.DIUDECoreCollection Cores {
            [System.Runtime.InteropServices.DispId(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        int NumOfMemDevs {
            [System.Runtime.InteropServices.DispId(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetMemDev follows the same VARIANT-selector pattern as GetCore, with NumOfMemDevs and
        /// MemDevs as the matching count and collection members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.DIUDEMemDev GetMemDev([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        [System.Runtime.InteropServices.DispId(10)]
        UDELib.DIUDEMemDevCollection MemDevs {
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CanClone is only a flag read from the server; this interface does not block a call to
        /// Clone when it is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        bool CanClone {
            [System.Runtime.InteropServices.DispId(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Var is marked Optional with no default, so C# callers may leave it out and a
        /// missing-argument value is passed in its place. The result is another DIUDEMcu reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.DIUDEMcu Clone([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        [System.Runtime.InteropServices.DispId(13)]
        bool IsClone {
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Original is typed as DIUDEMcu, the same interface, so callers can move between related
        /// objects without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        UDELib.DIUDEMcu Original {
            [System.Runtime.InteropServices.DispId(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Kill takes and returns nothing; any failure the server reports arrives as an exception,
        /// and how this reference behaves afterwards is up to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Kill();
        
        [System.Runtime.InteropServices.DispId(16)]
        int NumOfClones {
            [System.Runtime.InteropServices.DispId(16)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetClone uses the same VARIANT-selector pattern, with NumOfClones and Clones as its
        /// count and collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.DIUDEMcu GetClone([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        [System.Runtime.InteropServices.DispId(18)]
        UDELib.DIUDEMcuCollection Clones {
            [System.Runtime.InteropServices.DispId(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IsDummy is a flag only; DummyMcu returns a separate DIUDEDummyMcu interface from the
        /// server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        bool IsDummy {
            [System.Runtime.InteropServices.DispId(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        UDELib.DIUDEDummyMcu DummyMcu {
            [System.Runtime.InteropServices.DispId(20)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// PreferredCoreForReset returns a DIUDECore directly, the same type GetCore returns, so
        /// either result can be used in the same code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        UDELib.DIUDECore PreferredCoreForReset {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        UDELib.DIUDEDebugResources DebugResources {
            [System.Runtime.InteropServices.DispId(22)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// UniqueName is a read-only BSTR; a null BSTR from the server arrives as a null string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        string UniqueName {
            [System.Runtime.InteropServices.DispId(23)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
