/*
 * Wraps a native COM object that answers queries about device types and devices; each extern
 * InternalCall member forwards straight to it. Lookups take either a VARIANT index, or a VARIANT
 * protocol plus an int version. They return single info objects or collections through their
 * interfaces.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Version"), Guid("11882FA4-FB12-489F-85DE-AF08F9137C69"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UDECommDevInfoClass : DIUDECommDevInfo, UDECommDevInfo
	{
		/// <summary>
		/// NoRefresh is passed through as a bool, and the wrapper itself keeps no list or state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Init([In] bool NoRefresh);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Cleanup();

		/// <summary>
		/// Index travels as a VARIANT rather than an int, so the caller chooses its type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECommDevTypeInfo GetTypeInfo([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void RefreshDeviceList([In] bool LocalOnly);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECommDevDeviceInfo GetDeviceInfo([In, MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// FindDeviceInfo returns one info object, while FindAllTypes and FindAllDevices return
		/// collections for the same Protocol and Version pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECommDevDeviceInfo FindDeviceInfo([In, MarshalAs(UnmanagedType.Struct)] object Protocol, [In] int Version);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECommDevInfoCollection FindAllTypes([In, MarshalAs(UnmanagedType.Struct)] object Protocol, [In] int Version);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DIUDECommDevInfoCollection FindAllDevices([In, MarshalAs(UnmanagedType.Struct)] object Protocol, [In] int Version);
	}
}
