/*
 * Declares a native COM interface, found by the IID in its Guid attribute. Iterator hands out an
 * IIterator, and ElementAt turns that iterator into an ITraceConfigDataItem. Members are called
 * through vtable slots in the order they are declared, so they must keep this order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("0F0A0921-56FF-4A65-A46D-31A66BA4E49B")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceConfigData
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IIterator Iterator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITraceConfigDataItem ElementAt([In][MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);

		[DispId(1610678274)]
		TRACECONFIGDATAITERATORMODE Mode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITraceConfigData GetResetConfigData();
	}
}
