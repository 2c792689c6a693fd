/*
 * Wraps a creatable COM license-server class. Every member is extern and forwarded to the COM
 * object, and BSTR arguments and results are converted to and from managed strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace UDELib
{
	/// <summary>
	/// NodeLockedLicenseServerClass Coclass wrapper class
	/// </summary>
	[ComImport,
	Guid("70F2013D-2CA1-4369-8DE4-33AAA04FA7A1"),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None)]
	public class NodeLockedLicenseServerClass : IUDENLLicenseSrv , NodeLockedLicenseServer
	{
		/// <summary>
		/// Takes an int index and returns a BSTR marshaled to a string, as
		/// NodeLockedLicensesSourceFromIndex also does.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string NodeLockedLicensesFromIndex([In] int lIndex);

		/// <summary>
		/// The path is passed as a BSTR; lParentHandle is a plain int.
		/// </summary>
		public virtual extern void AddLicenseFile([In][MarshalAs(UnmanagedType.BStr)] string wszLicenseFilePath, [In] int lParentHandle);

		public virtual extern bool CheckActivationKey([In][MarshalAs(UnmanagedType.BStr)] string wszLicenseFilePath);

		public virtual extern int RemoveAllLicenseFiles();

		public virtual extern int RescanNodeLockedLicenses();

		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string NodeLockedLicensesSourceFromIndex([In] int lIndex);

		public virtual extern bool RlmLog([In][MarshalAs(UnmanagedType.BStr)] string String, [In] bool Debug);
	}
}
