/*
 * Declares managed views of COM interfaces so .NET code can call objects implemented in native
 * code. There is no logic here: the attributes alone decide how strings, VARIANTs, interface
 * pointers and enumerators cross the boundary. The runtime turns a failing HRESULT from the server
 * into an exception. Two collection interfaces share one shape: a Count, an indexer keyed by a
 * VARIANT, and a DISPID_NEWENUM enumerator so foreach works. The other interfaces cover storage
 * persistence, a graph control, a help call, and key and key-file handling. Vtable-bound calls
 * depend on declaration order, and late-bound calls depend on the DispIds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// The Guid must equal the IID the native object answers to in QueryInterface, or casting an
	/// object to this interface throws InvalidCastException. As a dual interface, its members
	/// follow IDispatch in the vtable in the order declared here.
	/// </summary>
	[Guid("58E82FDC-C6C7-444D-96DB-3575CF060E29")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUDEFunction
	{
		/// <summary>
		/// The BSTR the server returns is copied into a managed string, and the marshaler frees the
		/// native one.
		/// </summary>
		[DispId(1)]
		string Name
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Location and Length arrive as 32-bit unsigned values. GetLocation and GetLength below
		/// return VARIANTs, so the server decides their runtime type.
		/// </summary>
		[DispId(2)]
		uint Location
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(3)]
		uint Length
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The returned VARIANT is unpacked into a boxed object. Check its type before casting,
		/// since no fixed type is declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLocation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLength();

		/// <summary>
		/// Both arguments travel as VARIANTs. Because Options is marked Optional, C# callers may
		/// leave it out. DispId 99 is also used by the same-named method on IUDEFunctions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Param,
			[In]
			[Optional]
			[MarshalAs(UnmanagedType.Struct)]
			object Options);
	}

	/// <summary>
	/// Deriving from IEnumerable lets foreach walk the collection. The redeclared GetEnumerator
	/// below is the one that reaches the server.
	/// </summary>
	[Guid("1635CBBB-5382-4BC2-AF3E-0552B5B28ADF")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUDEFunctions : System.Collections.IEnumerable
	{
		[DispId(1)]
		uint Count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The server hands back an IEnumVARIANT, which
		/// the custom marshaler wraps as an IEnumerator, and each item comes out as an object
		/// unpacked from a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The key is sent as a VARIANT, so an int, string or other value keeps its type on the way
		/// to the server. Which key kinds work depends on the server.
		/// </summary>
		[DispId(2)]
		object this[
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Idx]
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is a parameterised property that C# cannot declare by name. It is therefore exposed
		/// as a get_ method flagged SpecialName and is called as a plain method with a VARIANT key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ItemFromAddress(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Param,
			[In]
			[Optional]
			[MarshalAs(UnmanagedType.Struct)]
			object Options);
	}

	/// <summary>
	/// This interface is IUnknown-based, with no IDispatch and no DispIds. Every call goes through
	/// the vtable in declaration order, so inserting or reordering members shifts every slot after
	/// the change.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D1FFCBE7-95E6-42E6-AD97-E1001EF219FF")]
	[ComImport]
	public interface IUDEGUIObject
	{
		/// <summary>
		/// A bitmap is read from or written to the given IStorage under a string key. Use the same
		/// key for the read and the write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReadToolbarBMFromStg(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszKeyName,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStorage pStg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteToolbarBMToStg(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszKeyName,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStorage pStg);

		/// <summary>
		/// The storage is passed as an interface pointer for the length of the call, and the caller
		/// keeps its own reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReadFromStg(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStorage pStg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteToStg(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStorage pStg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitFromServerRegistryKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string bstr);

		/// <summary>
		/// Both values cross as 32-bit unsigned integers, exactly as passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitFromResource(
			[In]
			uint uiResId,
			[In]
			uint hInstance);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AutoCompleteItemString();
	}

	/// <summary>
	/// The DispIds here are not consecutive. Late-bound callers use them, while early-bound calls
	/// use declaration order, so both must agree with the server.
	/// </summary>
	[Guid("0A3AE659-842D-464F-9CEA-7F7881389F07")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUDEGraphCtrl
	{
		/// <summary>
		/// The flags are plain ints passed unchanged. The result is an int, and the curve methods
		/// below address curves by an int lIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		int CreateCurveObj(
			[In]
			int bCreateXAxis,
			[In]
			int bCreateYAxis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void DeleteCurve(
			[In]
			int lIndex,
			[In]
			int bDeleteXAxis,
			[In]
			int bDeleteYAxis);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void SelectCurve(
			[In]
			int lIndex,
			[In]
			int bSelect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		int CreateXAxisObj();

		/// <summary>
		/// This is an indexed property exposed as a SpecialName get_ method. The axis comes back as
		/// an IDispatch pointer typed object, so its members are reached through late binding such
		/// as dynamic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_XAxis(
			[In]
			int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void DeleteXAxis(
			[In]
			int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SelectXAxis(
			[In]
			int lIndex,
			[In]
			int bSelect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		int CreateYAxisObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_YAxis(
			[In]
			int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void DeleteYAxis(
			[In]
			int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void SelectYAxis(
			[In]
			int lIndex,
			[In]
			int bSelect);

		/// <summary>
		/// Four ints are sent in left, top, right, bottom order. Swapping arguments silently
		/// changes the margins rather than failing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void SetGraphMargins(
			[In]
			int nLeft,
			[In]
			int nTop,
			[In]
			int nRight,
			[In]
			int nBottom);

		/// <summary>
		/// The file name goes to the server as a BSTR, and the server does the writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void SaveBitmap(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void Zoom();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void ResetZoom();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void Pan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void RestoreLastZoom();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		void NoOp();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void Cursor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void ResetAll();

		/// <summary>
		/// The label text is followed by a rectangle given as left, top, right, bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void Insertlabel(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszLabel,
			[In]
			int left,
			[In]
			int top,
			[In]
			int right,
			[In]
			int bottom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void RemoveContent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		void SaveResult();

		/// <summary>
		/// lIndex picks the curve. The flag is an int passed as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		void DisableCurve(
			[In]
			int lIndex,
			[In]
			int bDisabledFlag);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("13C93C54-C839-493A-9C4D-1F3A1C0DC568")]
	[ComImport]
	public interface IUDEHtmlHelpObj
	{
		/// <summary>
		/// Passing the Guid by ref sends a pointer to it, which matches a by-reference CLSID
		/// parameter. The parent handle crosses as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowHTMLHelp(
			[In]
			ref Guid clsidHelpContext,
			[In]
			int hParentHandle);
	}

	/// <summary>
	/// This has the same collection shape as IUDEFunctions, with a count, a VARIANT-keyed indexer
	/// and a DISPID_NEWENUM enumerator, but no address lookup or test method.
	/// </summary>
	[Guid("23B0B50B-D644-40BD-BDE0-134DDACA97A2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUDEInstancesOfViews : System.Collections.IEnumerable
	{
		[DispId(1)]
		uint Count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		[DispId(2)]
		object this[
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			object Idx]
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	[Guid("01360E78-B9D4-414B-AD15-9CBDA069BE6F")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUDELicenseSrv
	{
		/// <summary>
		/// The window handle is passed by reference as a _RemotableHandle under the wireHWND alias.
		/// The second argument is an IUnknown pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void ShowLicenseDialog(
			[In]
			[ComAliasName("UDELib.wireHWND")]
			ref _RemotableHandle hwndParent,
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
			object pUnkWspObj);

		/// <summary>
		/// With no MarshalAs, this bool follows the COM interop default and is marshaled as a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		bool CheckMemtoolLicense(
			[In]
			int lSerialNo,
			[In]
			int lArchitectureID,
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
			object pTargetInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void ExtractLocalLicenseHistory(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszExternalUrlPath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void TranslateLicenseHistory(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszLicenseSummaryPath);

		/// <summary>
		/// The add-mode enum is passed as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		bool AddKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszKey,
			[In]
			tagLicenseKeyAddMode eAddMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		bool RemoveKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		bool AddRLMKeyFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszSrcKeyFilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		int RemoveAllRLMKeyFiles();

		/// <summary>
		/// The string is sent as a BSTR, and the returned BSTR becomes a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EncodeLicenseHistory(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszDecodedHistory);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		bool ClearFeatureFlags(
			[In]
			int lSerialNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		bool AddUKFKeyFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszSrcKeyFilePath,
			[In]
			bool bMergeArchitectureKeys);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		bool RemoveUKFKeyFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string wszSrcKeyFilePath,
			[In]
			bool bMergeArchitectureKeys);

		/// <summary>
		/// This takes the same arguments as CheckMemtoolLicense, plus an int lMode sent unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		bool CheckMemtoolLicenseExt(
			[In]
			int lSerialNo,
			[In]
			int lArchitectureID,
			[In]
			[MarshalAs(UnmanagedType.IUnknown)]
			object pTargetInterface,
			[In]
			int lMode);
	}

	[Guid("B279927C-F488-4526-A2F6-35DEED636813")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUDELicensesCtrl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Init(
			[MarshalAs(UnmanagedType.IUnknown)]
			object pUnkWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLicenseKey(
			[In]
			int lIndex);

		/// <summary>
		/// The key goes in as a BSTR, and the result comes back as a VARIANT. Inspect its runtime
		/// type before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddLicenseKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object RemoveLicenseKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddLicenseFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void NewLicenseKeyInput(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		/// <summary>
		/// pVal is the only input. The four strings are out parameters filled by the server, each a
		/// BSTR copied to a managed string and then freed by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void CrackLicenseKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal,
			[MarshalAs(UnmanagedType.BStr)]
			out string pwszArchitecture,
			[MarshalAs(UnmanagedType.BStr)]
			out string pwszSerialNo,
			[MarshalAs(UnmanagedType.BStr)]
			out string pwszFeatureFlags,
			[MarshalAs(UnmanagedType.BStr)]
			out string pwszDate);

		/// <summary>
		/// The result is returned as a tagLicenseValidation value, mapped from the integer the
		/// server returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		tagLicenseValidation KeyValidForCurrentVersion(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SaveLicenseList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddDongleLicenseKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddRLMLicenseKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddRLMLicenseFile(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string pVal);

		/// <summary>
		/// Val is sent as a BSTR, and the bool result uses the default VARIANT_BOOL marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		bool CheckRLMActivationKey(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string Val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void ClearRLMLicenseCache();
	}
}
