/*
 * Pages through trace data held in native code. PageCount and get_PageSize describe the layout,
 * and get_Page or get_Pages return an IPageCache for one page or a page range. get_TriggerPos and
 * TickBase locate the trigger and a page's tick base, and MsgSize, TickSize and DecodingLevel are
 * read-only properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("28CCB3AC-79C4-4E2D-8183-C30BA330644E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ITracePresentation
	{
		/// <summary>
		/// PreserveSig is not set, so a failing HRESULT surfaces as a COMException instead of a
		/// false return. The bool is the native retval, written together with both out indices.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_TriggerPos(out uint pPageIdx, out uint pMsgIdx);

		[DispId(2)]
		uint MsgSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(3)]
		uint PageCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// C# allows no parameterized property other than an indexer, so get_PageSize,
		/// get_DefinedEvent, get_Page and get_Pages stand in for indexed COM properties.
		/// SpecialName marks them as accessor methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		uint get_PageSize([In] uint uiPageIdx);

		[DispId(5)]
		uint TickSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool TickBase([In] uint uiPageIdx, out ulong puiTickBase);

		[DispId(7)]
		[ComAliasName("UDELib.DECODINGLVL")]
		DECODINGLVL DecodingLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("UDELib.DECODINGLVL")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.SpecialName]
		string get_DefinedEvent([In] uint uiEventId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.SpecialName]
		IPageCache get_Page([In] uint uiPageIdx);

		[System.Runtime.CompilerServices.SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPageCache get_Pages([In] uint uiFirstPageIdx, [In] uint uiLastPageIdx);
	}
}
