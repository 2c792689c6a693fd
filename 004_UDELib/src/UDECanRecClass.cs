/*
 * Wraps a native COM object for .NET: each member is an extern InternalCall stub, so the runtime
 * forwards the call and its marshaled arguments to the native object, and the class holds no
 * managed state. Its members cover setup and cleanup, opening and closing, building and sending
 * messages, reading and clearing a receive buffer, saving and loading messages, and named
 * configuration parameters. Receivers and transmitters are created by name and later fetched or
 * removed by a VARIANT argument.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// DefaultMember names Version as the default member for late-bound callers, and FCanCreate
	/// with the Guid lets new UDECanRecClass() create the native object directly.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Version"), Guid("75819E7F-4A94-4CDA-8139-F287EF423765"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDECanRecClass : DIUDECanRec, UDECanRec
	{
		/// <summary>
		/// Val crosses as a BSTR; the wrapper adds no null or format checks, so any validation
		/// happens on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.BStr)] string Val);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Cleanup();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void ShowAbout();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void ShowSetup();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void Open();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsg CreateMessage();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsgArray CreateArray();

		/// <summary>
		/// Var is marshaled as a VARIANT, so the call accepts any object the interop layer can
		/// convert. Which types the native side accepts is not checked in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern void Send([In, MarshalAs(UnmanagedType.Struct)] object Var);

		/// <summary>
		/// Index is passed straight through as a 32-bit int; no bounds check is done in managed
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsg GetRecMsg([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void ClrRecBuffer();

		/// <summary>
		/// Append is an int rather than a bool, and SaveMsgs and LoadMsgs share this same
		/// Var-plus-Append signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void SaveMsgs([In, MarshalAs(UnmanagedType.Struct)] object Var, [In] int Append);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern void LoadMsgs([In, MarshalAs(UnmanagedType.Struct)] object Var, [In] int Append);

		/// <summary>
		/// Returns a VARIANT, so the caller must cast to the type the named parameter actually
		/// holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetConfigParam([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void SetConfigParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object NewVal);

		/// <summary>
		/// Receivers are created from a BSTR name, but GetReceiver and RemoveReceiver take a
		/// VARIANT instead of a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsgReceiver CreateReceiver([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsgReceiver GetReceiver([In, MarshalAs(UnmanagedType.Struct)] object Var);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern void RemoveReceiver([In, MarshalAs(UnmanagedType.Struct)] object Var);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsgTransmitter CreateTransmitter([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsgTransmitter GetTransmitter([In, MarshalAs(UnmanagedType.Struct)] object Var);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern void RemoveTransmitter([In, MarshalAs(UnmanagedType.Struct)] object Var);

		/// <summary>
		/// ID is a signed 32-bit int and ExtId a bool; the resulting message is returned through
		/// its interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECanMsg RequestRemoteFrame([In] int ID, [In] bool ExtId);

		/// <summary>
		/// DispId 99 sits apart from the numbered members above. Options is marked Optional, so
		/// callers may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
	}
}
