/*
 * Declares the COM-imported dual interface describing an MCU: read-only name, type, family, core
 * and memory-device counts and highest address, plus writable step, description, enabled value and
 * two clock values. Core and memory-device details come in two forms: late-bound IDispatch objects
 * through the CoreInfo indexer, CoreInfos, get_MemDevInfo and MemDevs, or typed interfaces through
 * GetCoreInfo and GetMemDevInfo. Named string and numeric entries are read with the Query calls
 * and written with the Write calls, each keyed by an Entry string. Every member forwards to the
 * COM object, and a failing HRESULT is raised as an exception.
 */
namespace UDELib {

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No DefaultMember is declared here, although Name holds DispId 0; IDispatch clients still
    /// treat DispId 0 as the default value. Vtable slots follow declaration order, so members must
    /// not be moved.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FC0D0192-AB0B-11D3-A330-0000B45B10B3")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEMcuInfo {
        
        [System.Runtime.InteropServices.DispId(0)]
        string Name {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        string Type {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Step is read-write: the getter and setter share DispId 2, as a COM property's get and
        /// put do, and the setter sends the new value in as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        string Step {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        string Family {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Description is writable in the same way as Step, with both accessors on DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        string Description {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Enabled is typed int, not bool, so any integer passes to the server unchanged; this
        /// interface does not limit it to 0 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        int Enabled {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(5)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// IntClock and ExtClock are plain ints with no unit or range enforced on the .NET side;
        /// values written pass straight to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        int IntClock {
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        int ExtClock {
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// HighestAddr arrives as a VARIANT in object, so callers must check its runtime type
        /// before converting it to a number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        object HighestAddr {
            [System.Runtime.InteropServices.DispId(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        int NumOfCores {
            [System.Runtime.InteropServices.DispId(9)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives the C# indexer the metadata name CoreInfo, so C# callers write info[i]
        /// while other .NET languages see a property named CoreInfo. The server decides which int
        /// indexes are valid.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("CoreInfo")]
        [System.Runtime.InteropServices.DispId(10)]
        object this[[System.Runtime.InteropServices.In()] int Index] {
            // The element is marshalled as IDispatch into a bare object, usable only through
            // dynamic, reflection or a cast to a known interface.
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// CoreInfos is likewise an untyped IDispatch object, not a typed collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        object CoreInfos {
            [System.Runtime.InteropServices.DispId(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        int NumOfMemDevs {
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// get_MemDevInfo is declared as a plain method marked SpecialName because C# can declare
        /// only one parameterized property per type. C# callers call get_MemDevInfo(i) directly,
        /// while IDispatch clients see DispId 13.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_MemDevInfo([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispId(14)]
        object MemDevs {
            [System.Runtime.InteropServices.DispId(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AddMemDev sends the name as a BSTR and returns the server's result as an untyped
        /// IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AddMemDev([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// DispIds jump from 15 to 19 here and later skip 26 to 28, 31 and 33 to 98, so ids cannot
        /// be derived from declaration position, although vtable slots still follow that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string QueryStringEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Entry);
        
        /// <summary>
        /// QueryNumEntry sends both the entry name and Default as inputs; Default and the result
        /// are VARIANTs, so the caller must check the result's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object QueryNumEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Entry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Default);
        
        [System.Runtime.InteropServices.DispId(21)]
        object TargInfo {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Remove takes no arguments; what it affects and whether this reference stays usable
        /// afterwards is up to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove();
        
        /// <summary>
        /// WriteStringEntry and WriteNumEntry take the same Entry string as the Query calls;
        /// WriteNumEntry's Val is a VARIANT like QueryNumEntry's result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteStringEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Entry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val);
        
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteNumEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Entry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
        
        /// <summary>
        /// AccPrivateInfo looks up by name and returns an untyped IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AccPrivateInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// GetCoreInfo is the typed counterpart of the CoreInfo indexer: it takes a VARIANT
        /// selector instead of an int and returns DIUDECoreInfo instead of IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UDELib.DIUDECoreInfo GetCoreInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// GetMemDevInfo likewise returns a typed DIUDEMemDevInfo, where get_MemDevInfo returns an
        /// IDispatch object for an int index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UDELib.DIUDEMemDevInfo GetMemDevInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);
        
        /// <summary>
        /// UniqueName is a read-only BSTR; a null BSTR from the server arrives as a null string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        string UniqueName {
            [System.Runtime.InteropServices.DispId(32)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Param is a required VARIANT, while Options is Optional with no default, so C# callers
        /// may omit it and a missing-argument value is passed instead. The result is a VARIANT
        /// whose runtime type the caller must check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ExecTestFunction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
    }
}
