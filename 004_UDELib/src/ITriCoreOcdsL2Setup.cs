/*
 * Holds a trace setup as read-write properties on a dual COM interface. A trace type comes first,
 * followed by groups for standard, code-range, time, advanced-range and advanced single triggers,
 * and each group has its own trigger position. DispIds step by tens per group, and each getter and
 * setter repeats its property's DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("7ECC4AB9-398E-4E6D-8ECE-CB80F2CBCA78")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ITriCoreOcdsL2Setup
	{
		/// <summary>
		/// With no InterfaceType attribute, the interface is dual by default. Its accessors occupy
		/// vtable slots after IDispatch's, in declaration order, so inserting or moving a property
		/// shifts every later slot.
		/// </summary>
		[DispId(1)]
		tagTRICOREOCDSL2TRACETYPE traceType
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// StandardUseAdrTrigger marshals as a plain 32-bit int, not a COM boolean, so whatever
		/// integer is assigned passes through unchanged.
		/// </summary>
		[DispId(10)]
		int StandardUseAdrTrigger
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// Address values are typed as object and marshalled as VARIANT, so any value a VARIANT can
		/// hold can be assigned. Reading one back needs a runtime type check before casting.
		/// </summary>
		[DispId(11)]
		object StandardAdrTrigger
		{
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Each group keeps its trigger position as a separate int property with its own DispId:
		/// 12, 22, 32, 42 and 51.
		/// </summary>
		[DispId(12)]
		int StandardTriggerPos
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[DispId(20)]
		object CodeRangeStartAdr
		{
			[DispId(20)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(21)]
		object CodeRangeEndAdr
		{
			[DispId(21)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(21)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(22)]
		int CodeRangeTriggerPos
		{
			[DispId(22)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(22)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[DispId(30)]
		object TimeStartAdr
		{
			[DispId(30)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(30)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(31)]
		object TimeEndAdr
		{
			[DispId(31)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(31)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(32)]
		int TimeTriggerPos
		{
			[DispId(32)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(32)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		/// <summary>
		/// The advanced groups are set by tagTRICOREOCDSL1EVT values, not VARIANT addresses, so
		/// those values marshal as that type directly and need no runtime type check.
		/// </summary>
		[DispId(40)]
		tagTRICOREOCDSL1EVT AdvancedRangeStartEvt
		{
			[DispId(40)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(40)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[DispId(41)]
		tagTRICOREOCDSL1EVT AdvancedRangeStopEvt
		{
			[DispId(41)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(41)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[DispId(42)]
		int AdvancedRangeTriggerPos
		{
			[DispId(42)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(42)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[DispId(50)]
		tagTRICOREOCDSL1EVT AdvancedSingleTriggerEvt
		{
			[DispId(50)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(50)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}

		[DispId(51)]
		int AdvancedSingleTriggerPos
		{
			[DispId(51)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(51)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}
	}
}
