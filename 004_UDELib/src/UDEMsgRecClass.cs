/*
 * Wraps a creatable COM object that reads recorded values and times by index and clears the record
 * buffer. It also creates, writes and closes a record file, saves and loads records, and gets or
 * sets named configuration parameters. Each extern method is forwarded by the CLR to the native
 * object under its DispId.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, so new UDEMsgRecClass() makes the CLR create the
	/// COM object named by this Guid. DefaultMember names Version as the default member.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Version")]
	[Guid("DF137D69-B3DA-44B6-A89C-9A0D035BFCE8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDEMsgRecClass : DIUDEMsgRec, UDEMsgRec
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowAbout();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowSetup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int GetRecordValue([In] int Index);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetRecordTime([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void ClrRecBuffer();

		/// <summary>
		/// flAppend, and Append in the record methods below, are ints rather than bools, so the
		/// native side receives the raw 32-bit value.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateRecFile([MarshalAs(UnmanagedType.BStr)] [In] string bstrPath, [In] int flAppend, [MarshalAs(UnmanagedType.BStr)] [In] string bstrHead);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseRecFile([MarshalAs(UnmanagedType.BStr)] [In] string bstrFoot);

		/// <summary>
		/// Var is marshalled as a VARIANT, leaving its accepted contents to the native object.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveRecords([MarshalAs(UnmanagedType.Struct)] [In] object Var, [In] int Append);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void LoadRecords([MarshalAs(UnmanagedType.Struct)] [In] object Var, [In] int Append);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetConfigParam([MarshalAs(UnmanagedType.BStr)] [In] string Name);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetConfigParam([MarshalAs(UnmanagedType.BStr)] [In] string Name, [MarshalAs(UnmanagedType.Struct)] [In] object NewVal);
	}
}
