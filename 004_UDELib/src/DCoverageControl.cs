/*
 * Declares a COM dual interface through which managed code drives a code-coverage component.
 * Through it, code gets and sets the component's mode, storage and report settings, manages a list
 * of function range masks, and asks it to reset results, take snapshots or write reports. The
 * runtime forwards every member to the COM object. Late-bound IDispatch callers reach each member
 * by its DispId, so those numbers must match the component's type library. Strings cross the
 * boundary as BSTRs, and the two mode properties travel as their tagCodeCoverage* enum types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	[Guid("3888861B-44E4-4AEE-9B82-9D3CEBBFB026")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface DCoverageControl
	{
		/// <summary>
		/// Each property's getter and setter carry the same DispId as the property itself;
		/// IDispatch tells them apart by the get or put call kind, not by the number.
		/// </summary>
		[DispId(1)]
		tagCodeCoverageMode CodeCoverageMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			set;
		}

		/// <summary>
		/// Marshalled as a BSTR in both directions; the setter's argument is marked In, so the
		/// component cannot hand a changed string back through it.
		/// </summary>
		[DispId(2)]
		string StoragePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		tagCodeCoverageStorageMode CodeCoverageStorageMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		[DispId(4)]
		int AutoRangeLimit
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		int SnapShotPeriod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			set;
		}

		[DispId(6)]
		bool TraceClientRefresh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			set;
		}

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ForceTraceClientRefresh();

		[DispId(8)]
		bool AccumulateCoverageData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[param: In]
			set;
		}

		[DispId(9)]
		int MaxUserSourceFileRequests
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[param: In]
			set;
		}

		[DispId(10)]
		bool IncludeSources
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[param: In]
			set;
		}

		[DispId(11)]
		bool GenReportAfterEndOfProcessing
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[param: In]
			set;
		}

		[DispId(12)]
		string ReportFileNameMask
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(13)]
		string ReportFilePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This property has no setter. The mask list it counts is changed through AddRangeMask and
		/// ClearRangeMaskList, and its entries are read through the RangeMask indexer.
		/// </summary>
		[DispId(14)]
		uint RangeMaskCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			get;
		}

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRangeMask([In] [MarshalAs(UnmanagedType.BStr)] string wszFunctionRangeMaskPattern);

		/// <summary>
		/// IndexerName makes this indexer appear as RangeMask to other .NET languages and to
		/// reflection, while C# callers write control[i]; the index is unsigned, so a negative
		/// value cannot be passed.
		/// </summary>
		[IndexerName("RangeMask")]
		[DispId(16)]
		string this[[In] uint uiIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearRangeMaskList();

		[DispId(18)]
		bool GenAllReportsIntoOneFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			[param: In]
			set;
		}

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetResult();

		/// <summary>
		/// The default timeout is uint.MaxValue, the largest value the parameter can hold, and it
		/// is used whenever a caller omits the argument; CreateReports has the same default.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateSnapshot([In] uint uiTimeOut = 4294967295U);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateReports([In] uint uiTimeOut = 4294967295U);
	}
}
