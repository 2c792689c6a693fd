/*
 * Declares managed views of COM dual interfaces exposed by the UDE, so .NET code can reach its
 * script collection, script macros, multi-core loader, run-control groups, trace use-case manager
 * and visibility-group settings through runtime-callable wrappers. Each interface is matched to
 * its COM counterpart by its Guid, and each member is matched by DispId for late binding, while
 * early-bound calls go through the vtable in declaration order. No member has a body or keeps
 * state here; every call crosses into the COM server, with strings sent as BSTRs and object
 * parameters as VARIANTs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// ReSharper disable UnusedMember.Global


/** This file holds the .NET proxy definitions for the UDE COM interface to the
  * UDE.
  */


namespace UDELib
{
    /// <summary>
    /// The flags mark the interface as dual and dispatchable. With no InterfaceType attribute the
    /// runtime binds each interface here as dual, so member order must match the COM vtable;
    /// inserting or reordering a member shifts every later call into the wrong slot, in this and
    /// every following interface.
    /// </summary>
    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("8042F7FD-614D-429E-A3E3-21C4B17E2F05")]
    [ComImport()]
    public interface DUdeScript : IEnumerable
    {
        /// <summary>
        /// Number of elements the server reports for the collection.
        /// </summary>
        [DispId(1)]
        int Count { get; }
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and the new modifier replaces IEnumerable.GetEnumerator,
        /// so foreach over this interface walks the COM enumeration.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Read-only indexer whose element comes back as an IDispatch-backed object, so callers
        /// cast it to the interface they need or bind late. The server decides which indexes are
        /// valid; nothing is checked on the managed side.
        /// </summary>
        [DispId(2)]
        object this[[In] int Idx] { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The path goes out as a BSTR; a failing HRESULT from the server surfaces as a
        /// COMException, as for every method declared here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadScript([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszScriptFile);
        /// <summary>
        /// The second argument is marshaled as an IDispatch pointer, so it must be an object the
        /// runtime can expose through IDispatch.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddTopLevelItem([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszItemName, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lpDispObj);
    }

    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("AF16D47F-3BEE-4A3D-9AC8-587D00D080E8")]
    [ComImport()]
    public interface DScriptMacro
    {
        /// <summary>
        /// Read-only BSTR properties; the server owns the values and each read returns a fresh
        /// managed string.
        /// </summary>
        [DispId(1)]
        string Name { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        [DispId(2)]
        string SrcPath { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// For COM interop interfaces a bool parameter is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] bool bDebugMacro);
        /// <summary>
        /// Count of entries that the FuncParameter indexer below addresses.
        /// </summary>
        [DispId(4)]
        int FuncParameterCnt { get; }
        /// <summary>
        /// IndexerName gives this indexer the name FuncParameter instead of Item. It has only a
        /// setter and sends the value as a VARIANT, so parameters can be written but never read
        /// back through this interface.
        /// </summary>
        [DispId(5)]
        [IndexerName("FuncParameter")]
        object this[[In] int lParameterIndex] { [param: In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unload();

    }

    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("A417007D-424C-4837-8359-CDC6FBC8A5E5")]
    [ComImport()]
    public interface DMultiCoreLoader
    {
        /// <summary>
        /// Takes a path as a BSTR and returns an Int32 chosen by the server.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 AddFile([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 GetFileIndex([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 GetFileCount();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFilePath([In] Int32 Index);
        /// <summary>
        /// PathOrFileIndex is marshaled as a VARIANT, so the runtime type of the argument, for
        /// example a string or an Int32, decides what the server receives; the same holds for every
        /// object parameter in this interface.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFile([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 GetCoreCount();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCoreName([In] Int32 Index);
        /// <summary>
        /// Getter and setter pairs here take two VARIANTs, one for the file and one for the core,
        /// so a caller can mix a string with an index.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLoadBin([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameOrCoreIndex);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLoadBin([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameOrCoreIndex, [In] bool NewVal);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLoadSym([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameOrCoreIndex);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLoadSym([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameOrCoreIndex, [In] bool NewVal);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHexElf([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In] bool NewVal);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetHexElf([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex);
        /// <summary>
        /// Options is passed as a VARIANT and the result comes back as a bool.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoDownload([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllFiles();
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBinaryType([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In] bool NewVal);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSymbolFile([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath);
        /// <summary>
        /// The offset travels as a VARIANT, so its numeric type is whatever the caller boxes.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAddressOffset([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vOffset);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBinaryType([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSymbolFile([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex);
        /// <summary>
        /// The offset returns as whatever type the VARIANT held, so callers must check or convert
        /// it rather than assume a particular integer type.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAddressOffset([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrFileIndex);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPathReplacement([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsReplacement);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 GetPathReplacementCount();
        /// <summary>
        /// Returns two BSTRs through out parameters instead of a return value; both are assigned by
        /// the marshaler on return.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathReplacement([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrIndex, [Out, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pPath, [Out, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pReplacement);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePathReplacement([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrIndex);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllPathReplacements();
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSearchPath([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath);
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 GetSearchPathCount();
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSearchPath([In] Int32 Index);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSearchPath([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrIndex);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllSearchPathes();
        /// <summary>
        /// Put and Get here form one setting; the getter below reports through a reference
        /// parameter.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutExcludeAllNotFounds([In] bool bExclude);
        /// <summary>
        /// The bool is passed by reference in both directions, so the caller must initialize the
        /// variable before the call and reads the result from it afterwards.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetExcludeAllNotFounds([In, Out] ref bool pExclude);
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOriginPath([In] Int32 Index);
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetReplacementPath([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PathOrIndex);
    }

    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("917F4365-3638-44FD-B205-8117274FCE77")]
    [ComImport()]
    public interface DMultiCoreRunControl : IEnumerable
    {
        /// <summary>
        /// Same collection pattern as DUdeScript: a count, a NEWENUM enumerator and an IDispatch
        /// indexer.
        /// </summary>
        [DispId(1)]
        Int32 Count { get; }
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// IndexerName renames this indexer to Group; elements return as IDispatch-backed objects.
        /// </summary>
        [DispId(2)]
        [IndexerName("Group")]
        object this[[In] int Idx] { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Marked Optional so callers may omit the group name; any value given is sent as a
        /// VARIANT.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddControlGroup([In, MarshalAs(UnmanagedType.Struct), Optional] object pszGroupName);
        /// <summary>
        /// Returns an IDispatch-backed object that callers bind late or cast.
        /// </summary>
        [DispId(4)]
        object DebuggerCandidates { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
    }

    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("90171743-7B58-464C-9D75-CED6EA8B9F18")]
    [ComImport()]
    public interface DMultiCoreRunControlGroup
    {
        /// <summary>
        /// Read-only name and two IDispatch-backed collections for this group.
        /// </summary>
        [DispId(1)]
        string Name { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        [DispId(2)]
        object DebuggerMembers { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        [DispId(3)]
        object DebuggerCandidates { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableGroup();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableGroup();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveGroup();
        /// <summary>
        /// Each Force flag is a read-write bool property, exposed as separate get and put entries
        /// under one DispId.
        /// </summary>
        [DispId(7)]
        bool ForceGo { get; [param: In] set; }
        [DispId(8)]
        bool ForceBreak { get; [param: In] set; }
        [DispId(9)]
        bool ForceGoBeforeStepIn { get; [param: In] set; }
        [DispId(10)]
        bool ForceGoBeforeStepOver { get; [param: In] set; }
        [DispId(11)]
        bool ForceGoBeforeStepOut { get; [param: In] set; }
        [DispId(12)]
        bool ForceGoEventHalt { get; [param: In] set; }
        [DispId(13)]
        bool ForceGoEventPause { get; [param: In] set; }

        /// <summary>
        /// Read-only Int32 that the server computes; nothing here limits its range.
        /// </summary>
        [DispId(14)]
        Int32 CoreDebuggerCausedStopIndex { get; }
    }

    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("178B116D-29BA-4A4E-B76B-284FE5FEBF3D")]
    [ComImport()]
    public interface DTraceUseCaseManager
    {
        /// <summary>
        /// Core count and the CoreName indexer below both use UInt32.
        /// </summary>
        [DispId(1)]
        UInt32 NumberOfCores { get; }
        [DispId(2)]
        [IndexerName("CoreName")]
        string this[[In] UInt32 uiIndex] { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// SpecialName marks this as the accessor of a parameterized property, which C# cannot
        /// declare directly, so it is called as a method. varCore goes out as a VARIANT and the
        /// result returns as an IDispatch-backed object.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        object get_CodeCoverageAutomationObject([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varCore);
    }

    [TypeLibType((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [Guid("4E72E9F5-EC34-4A13-987A-AAC710442D9F")]
    [ComImport()]
    public interface DVisibilityGroupsManager
    {
        /// <summary>
        /// Both methods take a path as a BSTR and return a bool status from the server instead of
        /// relying only on an HRESULT.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string wszLoadSettingsPath);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string wszSaveSettingsPath);
    }
}
