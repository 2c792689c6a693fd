/*
 * Declares three COM interfaces (an add-in collection, a breakpoint and an application object) so
 * that managed code can drive an existing COM server through runtime-generated wrappers. The
 * members have no managed bodies: each call crosses into the COM object, with strings marshaled as
 * BSTR, object parameters marked Struct as VARIANT, and bool as VARIANT_BOOL. Because no
 * InterfaceType is given, the runtime treats each interface as dual and binds calls by vtable slot
 * in declaration order. Reordering, inserting or removing members therefore shifts every later
 * slot and calls the wrong native method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// The Guid must match the interface identifier the COM server implements, or the
    /// QueryInterface performed on a cast to this type fails with InvalidCastException.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("74DAA10B-A8A5-4B48-B325-0186B31402E3")]
    public interface IUDEAddIns
    {
        [DispId(1)] int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Exposes the item as raw IUnknown, while get_AddIn returns the same kind of lookup
        /// marshaled as IDispatch; both take an integer index whose base and range are set by the
        /// server.
        /// </summary>
        [DispId(2)] object this[[In] int Idx] { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        /// <summary>
        /// SpecialName with get_/set_ prefixes models parameterized COM properties, which C# can
        /// express only as one indexer, so they surface as plain methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_AddIn([In] int Idx);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_AddInByName([In, MarshalAs(UnmanagedType.BStr)] string pszName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name([In] int Idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description([In] int Idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), SpecialName]
        bool get_Enabled([In] int Idx);
        /// <summary>
        /// Shares DispId 7 with get_Enabled because late-bound callers reach both through one
        /// property, distinguished as property get versus property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), SpecialName]
        void set_Enabled([In] int Idx, [In] bool pEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8), SpecialName]
        bool get_EnabledByName([In, MarshalAs(UnmanagedType.BStr)] string pszName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
        void set_EnabledByName([In, MarshalAs(UnmanagedType.BStr)] string pszName, [In] bool pEnable);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D4E31C70-5658-11D4-90E1-00A0CC5F6E03")]
    public interface IUDEBreakpoint
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Location();
        /// <summary>
        /// The getter yields a string, but the setter takes a VARIANT, so callers may pass any
        /// value the server accepts as a location description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1)]
        void set_Location([In, MarshalAs(UnmanagedType.Struct)] object pDesc);
        /// <summary>
        /// A parameterless property, unlike Location, so it maps directly onto a C# property with
        /// getter and setter under one DispId.
        /// </summary>
        [DispId(2)] bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDebugger();
        /// <summary>
        /// Through an IUDEBreakpoint reference, this interface method is chosen over
        /// object.GetType, returning the breakpoint kind rather than a System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        tagBREAKPOINTTYPE GetType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        uint GetId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLabel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void SetLabel([In, MarshalAs(UnmanagedType.BStr)] string Val);
        /// <summary>
        /// The VARIANT travels both ways: the caller's current value is sent in and replaced by the
        /// server's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetAddress([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pAdr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SetAddress([In, MarshalAs(UnmanagedType.Struct)] object Adr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSize();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void SetSize([In, MarshalAs(UnmanagedType.Struct)] object Size);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        uint GetLoopCounter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void SetLoopCounter([In] uint Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        uint GetLoopGoal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void SetLoopGoal([In] uint Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCondition();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void SetCondition([In, MarshalAs(UnmanagedType.BStr)] string Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMacro();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void SetMacro([In, MarshalAs(UnmanagedType.BStr)] string Val);
        /// <summary>
        /// DispIds 30–33 come before 21–24 in declaration order; vtable binding follows this order,
        /// not the DispId numbers, so the sequence must stay as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        void SetValue([In, MarshalAs(UnmanagedType.Struct)] object Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        tagACCESSTYPE GetAccessType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void SetAccessType([In] tagACCESSTYPE Val);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        void SetMultiCore([In] bool multiCore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        bool GetMultiCore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        tagBREAKPOINTSTATE GetState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        tagCODEBREAKPOINTTYPE GetCodeBreakpointType();
        /// <summary>
        /// The Optional attribute lets C# callers omit Options; the compiler then passes
        /// Type.Missing, which marshals as a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("107540B0-2EE6-11D4-9613-005004F6C039")]
    public interface IUDEApplication
    {
        /// <summary>
        /// Returns success as bool and delivers the chosen path through an out VARIANT, which the
        /// caller reads only when the call reports success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        bool SelectWorkspaceFile([MarshalAs(UnmanagedType.Struct)] out object ppWspPath);
        /// <summary>
        /// Each workspace operation reports its outcome as a bool return value instead of a
        /// separate status parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool CreateNewWorkspace([In, MarshalAs(UnmanagedType.BStr)] string pszNewWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool LoadWorkspace([In, MarshalAs(UnmanagedType.BStr)] string pszWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool SaveWorkspace();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool CloseWorkspace();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool SaveWorkspaceAs([In, MarshalAs(UnmanagedType.BStr)] string pszNewWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentDirectory();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        bool SetCurrentDirectory([In, MarshalAs(UnmanagedType.BStr)] string NewVal);
        /// <summary>
        /// Takes both a workspace file and a configuration file, plus an optional VARIANT of extra
        /// settings whose format is defined by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        bool CreateWorkspaceExt([In, MarshalAs(UnmanagedType.BStr)] string WspFile, [In, MarshalAs(UnmanagedType.BStr)] string CfgFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        /// <summary>
        /// The Save flag chooses whether the workspace is written before closing, in one call
        /// rather than SaveWorkspace followed by CloseWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        bool CloseWorkspaceExt([In] bool Save);
        /// <summary>
        /// Both arguments are optional VARIANTs, so a caller may pass nothing and leave the path
        /// and options to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        bool WriteStatusReport([In, Optional, MarshalAs(UnmanagedType.Struct)] object Path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
