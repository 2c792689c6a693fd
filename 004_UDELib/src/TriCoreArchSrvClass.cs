/*
 * Makes a COM coclass, found through its Guid, usable as a .NET class. Each method is an extern
 * call that the runtime forwards to the native object. The class joins several interfaces: a
 * target-server interface, an OLE command target, target-state notification and a queue of
 * download ranges. It raises the events of _TargetStateEvents through the _TargetStateEvents_Event
 * interface. No member is PreserveSig, so a failing HRESULT from the native side reaches the .NET
 * caller as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// With ClassInterfaceType.None there is no class interface, so late-bound clients reach
	/// members only through the listed interfaces. The source-interface string is a list of names
	/// separated by null characters.
	/// </summary>
	[Guid("FC7C93E8-C2AE-48BE-A46D-F4F365ECA752")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
	[ComImport]
	public class TriCoreArchSrvClass : IUdeTargSrv, TriCoreArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2)]
		public virtual extern string GetErrorInfo();

		/// <summary>
		/// Both arguments are passed as raw IUnknown pointers, so nothing on the .NET side checks
		/// which interfaces they implement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)][In] object pIStorage, [MarshalAs(UnmanagedType.IUnknown)][In] object pIGUIServer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void RestoreSettings();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cleanup();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StoreSettings();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetTargetInterfaceObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern uint GetArchId();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void CheckLicense([In][MarshalAs(UnmanagedType.BStr)] string key);

		/// <summary>
		/// This is IOleCommandTarget.QueryStatus. prgCmds refers to the first of cCmds command
		/// entries, which are updated in place, and pCmdText receives the text by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In][Out] ref _tagOLECMD prgCmds, [In][Out] ref _tagOLECMDTEXT pCmdText);

		/// <summary>
		/// pvaIn and pvaOut are marshaled as VARIANTs, so any boxed value or null can cross in
		/// either direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In][MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object pvaOut);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemovehWndFromList(ref int hWnd);

		/// <summary>
		/// SpecialName makes this the getter of an indexed NewEventMask property that takes three
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireNewInstructionPointer(ulong newNewIP);

		/// <summary>
		/// abBuffer is one byte passed by reference, so a caller holding an array passes its first
		/// element. ulItems is the only length the call carries, and the loaded ranges come back
		/// through pRanges.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);

		/// <summary>
		/// Ranges are removed by the program id given at allocation. DeleteRange instead removes by
		/// start address, and both report a count in pulItems.
		/// </summary>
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
