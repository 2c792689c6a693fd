/*
 * Declares managed views of unmanaged dual COM interfaces, with every member marked InternalCall
 * so the runtime interop layer carries out each call on the COM object. A memory handler reports
 * counts of address mappers and access observers and returns each one by a VARIANT index, along
 * with its communication object. A memory device exposes its controller, its info object and a
 * dummy device, and a collection yields devices by a VARIANT key and supports foreach. Each tester
 * returns its subject only as a late-bound IDispatch object.
 */
namespace UDELib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Reflection;

	/// <summary>
	/// Members must stay in this order, because the runtime calls a ComImport dual interface by
	/// vtable slot in declaration order, so reordering or inserting a member would call the wrong
	/// unmanaged function. DefaultMember names ID, which holds DispId 0, so a late-bound read of
	/// the object's default value returns ID.
	/// </summary>
	[Guid("BDDA4E7A-0072-4614-88F0-85F5328299C0")]
	[DefaultMember("ID")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemAccObserver
	{
		[DispId(0)]
		int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}
		[DispId(1)]
		string Name
		{
			// The BSTR returned by the COM object is converted to a managed string by the
			// marshaler.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Param and Options travel as VARIANTs, so any value a VARIANT can hold may be passed.
		/// DispId 99 is used for the same method on the mapper, device info and handler interfaces,
		/// and Options is marked optional so C# callers may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] object Options);
	}

	[Guid("ADA17B5A-128C-4354-BF4D-107A0D449310")]
	[DefaultMember("Name")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemAccObserverTester
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The result comes back through IDispatch as a plain object, and casting it to
		/// DIUDEMemAccObserver makes the runtime query the COM object for that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetMemAccObserver();
	}

	/// <summary>
	/// Same layout and dispatch IDs as DIUDEMemAccObserver but a different interface GUID, so a
	/// cast between the two succeeds only if the COM object implements both.
	/// </summary>
	[Guid("6E774711-E6D9-4008-B594-DB9149D80335")]
	[DefaultMember("ID")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemAddrMapper
	{
		[DispId(0)]
		int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}
		[DispId(1)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] object Options);
	}

	[DefaultMember("Name")]
	[Guid("D6DD1CBA-56F1-4451-BDF4-AB3F414FDACB")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemAddrMapperTester
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Returned as an IDispatch object, like the other testers' getters, and cast to
		/// DIUDEMemAddrMapper to reach the typed members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetMemAddrMapper();
	}

	/// <summary>
	/// Initialized holds DispId 0 and is the default member, so a late-bound read of the device
	/// object itself returns this flag.
	/// </summary>
	[ComImport()]
	[DefaultMember("Initialized")]
	[Guid("3E04E540-4820-425D-9583-6FEC4DC3666D")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemDev
	{
		[DispId(0)]
		bool Initialized
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}
		/// <summary>
		/// Marshaled as a typed interface pointer rather than IDispatch, so the result is wrapped
		/// directly as DIUDEMcu.
		/// </summary>
		[DispId(1)]
		DIUDEMcu Mcu
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(2)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(3)]
		string LongName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(4)]
		DIUDEMemDevInfo MemDevInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Enabled is the only read-write property of this interface, and the getter is declared
		/// before the setter to match the order of the get and put slots in the vtable. Here it is
		/// a bool, while DIUDEMemDevInfo exposes Enabled as an int.
		/// </summary>
		[DispId(5)]
		bool Enabled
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
		bool IsOnChip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
		}
		[DispId(7)]
		bool IsDummy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
		}
		[DispId(8)]
		DIUDEDummyMemDev DummyMemDev
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Items are looked up by a VARIANT, so the key can be any type the COM object accepts. Count
	/// and Refresh use large dispatch IDs that must match the type library exactly.
	/// </summary>
	[ComImport()]
	[Guid("8A6AC4F9-EB46-42A7-8E49-200C7341EF1E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemDevCollection : System.Collections.IEnumerable
	{
		[DispId(0)]
		DIUDEMemDev this[[MarshalAs(UnmanagedType.Struct), In] object Var]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610743808)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		void Refresh();
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT returned by the
		/// COM object as an IEnumerator, which is what lets foreach walk the devices, and new hides
		/// the inherited IEnumerable.GetEnumerator with this marshaled version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	[ComImport()]
	[Guid("FC0D0190-AB0B-11D3-A330-0000B45B10B3")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemDevInfo
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			set;
		}
		/// <summary>
		/// Enabled, IsOnChip and IsRangeInfoValid come back as int rather than bool.
		/// </summary>
		[DispId(2)]
		int Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(2)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		int IsOnChip();
		[DispId(4)]
		int GetChipSel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
		}
		[DispId(5)]
		int NumOfMapVars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		int IsRangeInfoValid();
		[DispId(7)]
		int NumOfRanges
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
		}
		/// <summary>
		/// IndexerName makes this indexer visible as RangeSize to late-bound callers and other
		/// languages, while C# code reads it as info[range]. The size travels as a VARIANT, so the
		/// COM object decides its numeric type.
		/// </summary>
		[IndexerName("RangeSize")]
		[DispId(8)]
		object this[[In] int Range]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Struct), In]
			[DispId(8)]
			set;
		}
		/// <summary>
		/// RangeStart takes two indices, Range and MapVar, and a C# type can hold only one indexer,
		/// which is already RangeSize. The property is therefore declared as its raw get and set
		/// accessor methods, and SpecialName plus the shared DispId 9 keep both bound to one
		/// dispatch property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_RangeStart([In] int Range, [In] int MapVar);
		/// <summary>
		/// The new value pVal comes last, after both indices, as COM property setters require.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(9)]
		void set_RangeStart([In] int Range, [In] int MapVar, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		/// <summary>
		/// Start and Size are VARIANTs, matching the types read back through get_RangeStart and
		/// RangeSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void AddRange([MarshalAs(UnmanagedType.Struct), In] object Start, [MarshalAs(UnmanagedType.Struct), In] object Size);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void RemoveRange([In] int Range);
		/// <summary>
		/// String entries are exchanged as BSTRs, while QueryNumEntry and WriteNumEntry carry their
		/// values as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryHandler();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QueryStringEntry([MarshalAs(UnmanagedType.BStr), In] string bstrEntry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object QueryNumEntry([MarshalAs(UnmanagedType.BStr), In] string bstrEntry, [MarshalAs(UnmanagedType.Struct), In] object Default);
		/// <summary>
		/// Returned as an untyped IDispatch object, unlike DIUDEMemDev.Mcu, so a cast is needed to
		/// reach typed members.
		/// </summary>
		[DispId(15)]
		object McuInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void Remove();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void WriteStringEntry([MarshalAs(UnmanagedType.BStr), In] string Entry, [MarshalAs(UnmanagedType.BStr), In] string Val);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void WriteNumEntry([MarshalAs(UnmanagedType.BStr), In] string Entry, [MarshalAs(UnmanagedType.Struct), In] object Val);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object AccPrivateInfo([MarshalAs(UnmanagedType.BStr), In] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] object Options);
	}

	/// <summary>
	/// Mappers and observers are each exposed as a count paired with a getter that takes a VARIANT
	/// index, not as a collection.
	/// </summary>
	[ComImport()]
	[Guid("62674AF7-14A7-4D79-8196-5E50A442F986")]
	[DefaultMember("ID")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemoryHandler
	{
		[DispId(0)]
		int ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}
		[DispId(1)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(2)]
		int HandlerId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}
		/// <summary>
		/// AddrExt is a VARIANT, so its runtime type is chosen by the COM object.
		/// </summary>
		[DispId(3)]
		object AddrExt
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// Marshaled as a typed interface, so the result is wrapped directly as DIUDECommObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DIUDECommObject GetCommObject();
		[DispId(5)]
		int NumOfMemAddrMappers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DIUDEMemAddrMapper GetMemAddrMapper([MarshalAs(UnmanagedType.Struct), In] object Index);
		[DispId(7)]
		int NumOfMemAccObservers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DIUDEMemAccObserver GetMemAccObserver([MarshalAs(UnmanagedType.Struct), In] object Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] object Options);
	}

	[ComImport()]
	[Guid("74FA1904-E6FE-426E-9C63-F350A6E018BC")]
	[DefaultMember("Name")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface DIUDEMemoryHandlerTester
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The handler comes back as an IDispatch object, and casting it to DIUDEMemoryHandler
		/// queries the COM object for the typed interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetMemoryHandler();
	}
}
