/*
 * Declares runtime-callable wrappers for seven COM coclasses: three architecture target servers,
 * two CPU window classes, and two ETM classes. Every member is an extern InternalCall stub, so the
 * runtime forwards each call through the matching COM interface to the native object. Creating a
 * class with new activates the coclass whose CLSID is in its Guid attribute, and all state and any
 * required call order live in that native object, since these wrappers hold no fields or logic.
 * The three ArchSrv classes expose the same member list and differ only in CLSID and one
 * architecture-specific interface.
 */
namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Target server wrapper for the Arc architecture. ClassInterfaceType.None means no class
    /// interface is generated, so callers work through the listed interfaces. ComSourceInterfaces
    /// names the event source as a double-null-terminated list, which lets the runtime bind .NET
    /// event handlers to the native connection point. FCanCreate marks the coclass as creatable, so
    /// new succeeds only if that CLSID is registered on the machine.
    /// </summary>
    [ComImport, Guid("4A932631-EBA8-42E2-B0EF-275CA2319DA0"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("UDELib._TargetStateEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ArcArchSrvClass : IUdeTargSrv, ArcArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
    {
        /// <summary>
        /// Returned strings are marshaled as BSTRs. The marshaler copies them into managed strings
        /// and frees the native buffers. A failed HRESULT from any member without PreserveSig
        /// reaches the caller as a COMException.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        /// <summary>
        /// Both arguments are passed as raw IUnknown pointers, so any COM-visible object is
        /// accepted here and no type check happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void RestoreSettings();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        /// <summary>
        /// Returns the native object as an IUnknown-based runtime-callable wrapper. Callers cast it
        /// to whatever interface they need, and the cast runs a QueryInterface that throws
        /// InvalidCastException if the interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetArchId();
        /// <summary>
        /// The key is marshaled as a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void CheckLicense([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// Members without DispId start here; they are reached through vtable interfaces such as
        /// IOleCommandTarget rather than by dispatch id. The ref parameters give the native side
        /// pointers to a single OLECMD and OLECMDTEXT. When cCmds exceeds one, the native side
        /// reads past the first element, so the caller must pass the first element of a contiguous,
        /// pinned buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        /// <summary>
        /// UnmanagedType.Struct marshals each object as a VARIANT. pvaIn is copied in only, while
        /// pvaOut is copied back after the call, so its new value is visible to the caller
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        /// <summary>
        /// The window handle is passed as a pointer to an int, so the native side receives its
        /// address rather than its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd);
        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of a parameterized property.
        /// C# cannot declare that kind of property, so it appears as a plain method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);
        /// <summary>
        /// abBuffer passes the address of one byte. To hand over a block of bytes, callers pass ref
        /// array[0], which pins the array for the call. pRanges is an out struct that the native
        /// side fills in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);
        /// <summary>
        /// The count is written by the native side through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }
}


namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// CPU window wrapper for the Arc architecture. It exposes the IUdeViewSrv members, has no
    /// event source, and is created the same way as the server classes.
    /// </summary>
    [ComImport, Guid("12C4B7EA-E090-462C-B19F-86C9716F128E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ArcCpuWinClass : IUdeViewSrv, ArcCpuWin
    {
        /// <summary>
        /// The attribute order on these members has no effect. DispIds 1 to 8 here are separate
        /// from the target servers' numbering, because dispatch ids are scoped per interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion();
        [DispId(2)][return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetErrorInfo();
        /// <summary>
        /// Unlike the target servers, Init here takes a debug server object and a storage object,
        /// in that order. Both are passed as IUnknown pointers with no managed type check.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        [return: MarshalAs(UnmanagedType.BStr)][DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetTitle();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        /// <summary>
        /// Returns the debug server as an IUnknown-based wrapper, which the caller must cast to a
        /// concrete interface.
        /// </summary>
        [DispId(7)][return: MarshalAs(UnmanagedType.IUnknown)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetDbgServer();
        /// <summary>
        /// The help context is passed by value as an unsigned 32-bit integer.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HelpFunc([In] uint uiHelpContext);
    }
}


namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Arm7 target server. Its members, marshaling and event source match ArcArchSrvClass. Only the
    /// CLSID and the architecture interface Arm7ArchSrv differ, so a change to one server's
    /// signatures must be applied to all three to keep them in step with the shared interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("722A9AFA-262C-445E-A03F-58E917748477"), ComSourceInterfaces("UDELib._TargetStateEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class Arm7ArchSrvClass : IUdeTargSrv, Arm7ArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
    {
        /// <summary>
        /// Marshaling and exception behavior are the same as in the Arc server's GetVersion.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [return: MarshalAs(UnmanagedType.BStr)][DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetErrorInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern uint GetArchId();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CheckLicense([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// The rules for contiguous buffers and VARIANTs from the Arc server apply unchanged to
        /// QueryStatus and Exec here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd);
        /// <summary>
        /// Exposed as a method because it is the getter of a parameterized property.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);
        /// <summary>
        /// Pass ref to the first element of a byte array so that the whole pinned buffer reaches
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }
}


namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Arm7 CPU window wrapper. FControl flags the coclass as a control, and the event source is
    /// its own _DArm7CpuWinEvents interface rather than the target state events.
    /// </summary>
    [ComImport, Guid("B728D381-5C1D-4464-BE4F-3D9CEEAC718C"), ComSourceInterfaces("UDELib._DArm7CpuWinEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class Arm7CpuWinClass : _DArm7CpuWin, Arm7CpuWin, _DArm7CpuWinEvents_Event
    {
        /// <summary>
        /// -552 is the standard OLE dispatch id for an About box. PreserveSig stops the runtime
        /// from turning a failed HRESULT into an exception, and because the return type is void,
        /// that HRESULT never reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}


namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Target server for the plain Arm architecture, structured identically to the Arc and Arm7
    /// servers, with its own CLSID and the ArmArchSrv interface.
    /// </summary>
    [ComImport, Guid("0992A10C-6830-43AA-B409-647CE094C808"), ComSourceInterfaces("UDELib._TargetStateEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ArmArchSrvClass : IUdeTargSrv, ArmArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        /// <summary>
        /// Arguments are passed as IUnknown pointers, the same as in the other target servers'
        /// Init.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        [return: MarshalAs(UnmanagedType.IUnknown)][MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern object GetTargetInterfaceObj();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern uint GetArchId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void CheckLicense([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// Pointers to single structs are passed, so multi-command queries need a contiguous buffer
        /// starting at prgCmds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd);
        /// <summary>
        /// Exposed as a method because it is the getter of a parameterized property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);
        /// <summary>
        /// Pass ref to the first element of a byte array so that the whole pinned buffer reaches
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }
}


namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Wrapper for the ETM add-on coclass. It exposes only control calls with no parameters or
    /// results, so an outcome can only be seen as a COMException from a failed HRESULT.
    /// </summary>
    [ComImport, Guid("E40C3417-6437-4098-A383-E2C6837A32CF"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ArmEtmAddonClass : IArmEtmAddon, ArmEtmAddon
    {
        /// <summary>
        /// DispIds 1, 2 and 7 do not need to be contiguous. Only the values recorded for the
        /// interface matter to late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Start();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        /// <summary>
        /// Dispatch id 7, called in the same way as Start and Stop.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTrace();
    }
}


namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Wrapper for the ETM trace stream coclass. It exposes one configuration method through
    /// IConfig.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3F49463E-AE9B-4885-B9BF-66ED4191D30F"), ClassInterface(ClassInterfaceType.None)]
    public class ArmEtmTraceStreamClass : IConfig, ArmEtmTraceStream
    {
        /// <summary>
        /// The service provider is marshaled as an interface pointer of the declared parameter
        /// type. If the managed object passed in does not implement that interface for COM,
        /// marshaling fails before the native call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClientSite([In, MarshalAs(UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }
}
