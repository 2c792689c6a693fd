/*
 * Wraps a creatable COM control whose methods all run in the native component registered under the
 * class Guid. The runtime creates that object on construction and forwards each extern call to it
 * through the interfaces the class lists. A workspace object goes in through Init. License keys
 * and license files are then added, removed, checked or split into fields, and SaveLicenseList is
 * a separate call on the same object. Events come from the interface named in ComSourceInterfaces
 * and reach .NET handlers through _IUDELicensesCtrlEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// The ComSourceInterfaces string is a null-separated list ended by a double null, holding one
	/// event interface here. ClassInterface None means no class interface is generated, so callers
	/// work through the implemented interfaces.
	/// </summary>
	[ComImport, Guid("9F7CAD78-C00E-45F3-A671-9EAEDB0A7E99"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("UDELib._IUDELicensesCtrlEvents\0\0")]
	public class UDELicensesCtrlClass : IUDELicensesCtrl, UDELicensesCtrl, _IUDELicensesCtrlEvents_Event
	{
		/// <summary>
		/// DispIds are the numbers late-bound callers dispatch on; this class uses 1 and 3 to 13,
		/// then 16 and 17. Changing any of them remaps calls from clients that bound by id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] object pUnkWorkspace);
		/// <summary>
		/// lIndex is a signed 32-bit index, and the returned BSTR becomes a .NET string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLicenseKey([In] int lIndex);
		/// <summary>
		/// The result arrives as a VARIANT turned into object, so callers must test its runtime
		/// type; the other Add and Remove calls return the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object AddLicenseKey([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object RemoveLicenseKey([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object AddLicenseFile([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void NewLicenseKeyInput([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// One input key produces four separate BSTR out values, each filled by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void CrackLicenseKey([In, MarshalAs(UnmanagedType.BStr)] string pVal, [MarshalAs(UnmanagedType.BStr)] out string pwszArchitecture, [MarshalAs(UnmanagedType.BStr)] out string pwszSerialNo, [MarshalAs(UnmanagedType.BStr)] out string pwszFeatureFlags, [MarshalAs(UnmanagedType.BStr)] out string pwszDate);
		/// <summary>
		/// Validity comes back as a tagLicenseValidation value rather than a bool, so callers must
		/// handle each enum case.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern tagLicenseValidation KeyValidForCurrentVersion([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// A failing HRESULT from any of these calls is raised by the runtime as an exception,
		/// because no method preserves its signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern void SaveLicenseList();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object AddDongleLicenseKey([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object AddRLMLicenseKey([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object AddRLMLicenseFile([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern bool CheckRLMActivationKey([In, MarshalAs(UnmanagedType.BStr)] string Val);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern void ClearRLMLicenseCache();
	}
}
