/*
 * Declares a managed wrapper for a COM worker object. Every extern member has no managed body, so
 * the CLR forwards each call through COM interop to the native object. Strings cross the boundary
 * as BSTRs and object parameters as VARIANTs. Through _DUDEMemtoolWorkerEvents_Event, managed code
 * can subscribe to the events of the source interface named in ComSourceInterfaces. The members
 * cover setup and teardown, a file list, flash-module enable and configuration access, starting
 * and waiting for a run, and error display.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None means no class interface is generated, so callers
	/// reach the object through the listed interfaces. DefaultMember makes ID the member that
	/// late-bound callers get by default.
	/// </summary>
	[ComImport]
	[Guid("00000000-0000-0000-0000-000000000001")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("ID")]
	[ComSourceInterfaces("UDELib._DUDEMemtoolWorkerEvents\0\0")]
	public class UDEMemtoolWorkerClass : DIUDEMemtoolWorker, UDEMemtoolWorker, _DUDEMemtoolWorkerEvents_Event
	{
		/// <summary>
		/// Each DispId must match the dispatch id of the native member in the type library. Gaps in
		/// the numbering are ids this class does not declare.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern bool Init([MarshalAs(UnmanagedType.BStr)] [In] string CfgFile, [In] int LogLevel, [MarshalAs(UnmanagedType.BStr)] [In] string LogFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern bool Start([In] bool TestOnly, [In] bool VerifyOnly);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// MaxWaitTime is passed by value as a 32-bit int. Its unit and the meaning of the returned
		/// bool are decided by the native implementation.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool WaitFinished([In] int MaxWaitTime);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFlashModName([In] int Index);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFlashModDescription([In] int Index);

		/// <summary>
		/// FlashMod travels as a VARIANT, so the native object, not this signature, decides which
		/// value types it accepts. The same holds for GetFlashMod and both config-parameter
		/// methods.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetFlashModEnable([MarshalAs(UnmanagedType.Struct)] [In] object FlashMod);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFlashModEnable([MarshalAs(UnmanagedType.Struct)] [In] object FlashMod, [In] bool NewVal);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearFiles();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern bool AddFile([MarshalAs(UnmanagedType.BStr)] [In] string Path);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFile([In] int Index);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowErrorInfo([In] int ParentHWND);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern bool StartConnectAndLoad();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern bool StartProgramAndDisconnect([In] bool VerifyOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UDEFlashMod GetFlashMod([MarshalAs(UnmanagedType.Struct)] [In] object FlashMod);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetFlashModConfigParam([MarshalAs(UnmanagedType.Struct)] [In] object FlashMod, [MarshalAs(UnmanagedType.BStr)] [In] string ConfigParam);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFlashModConfigParam([MarshalAs(UnmanagedType.Struct)] [In] object FlashMod, [MarshalAs(UnmanagedType.BStr)] [In] string ConfigParam, [MarshalAs(UnmanagedType.Struct)] [In] object NewVal);

		/// <summary>
		/// Param and Options go as VARIANTs. Because Options is marked Optional, C# callers may
		/// leave it out, and it then reaches COM as a missing value.
		/// </summary>
		[DispId(99)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExecTestFunction([MarshalAs(UnmanagedType.Struct)] [In] object Param, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object Options);
	}
}
