/*
 * Wraps a COM storage object for macros. A caller opens a storage by name, then creates,
 * enumerates, detaches or deletes storage objects, runs the selection and management dialogs, and
 * closes the storage, with optional info-object and library calls alongside. Every member is an
 * extern call forwarded to the native class, and each carries a DispId so late-bound clients reach
 * the same entry points by number. Returned storage objects arrive as IDispatch and so are typed
 * only as object in .NET.
 */
namespace UDELib;

[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("048893BA-51B0-477F-BAAA-68DF8794D1F1")]
[global::System.Runtime.InteropServices.ComImport]
public class MacroStorageClass : IUDEMacroStorage, MacroStorage
{
	/// <summary>
	/// The last three parameters have defaults, so OpenMacroStorage(name) alone sends bUserInput
	/// false, bReadOnly false and ParentHWND 0. The window handle is a 32-bit int here, not a
	/// _RemotableHandle.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1)]
	public virtual extern bool OpenMacroStorage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string NewVal, [global::System.Runtime.InteropServices.In] bool bUserInput = false, [global::System.Runtime.InteropServices.In] bool bReadOnly = false, [global::System.Runtime.InteropServices.In] int ParentHWND = 0);

	/// <summary>
	/// The save flag is an int, so its numeric value reaches the native side unchanged.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(2)]
	public virtual extern void CloseMacroStorage([global::System.Runtime.InteropServices.In] int bSaveStorage);

	/// <summary>
	/// The result is marshaled as IDispatch and typed as object, so a caller must use late binding
	/// or cast to a known interface before calling members on it.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(6)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	public virtual extern object DetachFirstStgObj();

	/// <summary>
	/// Omitting the flag sends tagMACROARCHITECTUREFLAG.MCRFL_NONE.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(7)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	public virtual extern object CreateStgEnumObj([global::System.Runtime.InteropServices.In] tagMACROARCHITECTUREFLAG eSelectFlag = tagMACROARCHITECTUREFLAG.MCRFL_NONE);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(8)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	public virtual extern object CreateNewStgObj([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string NewVal);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(9)]
	public virtual extern bool DeleteStgObj([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string NewVal);

	/// <summary>
	/// Both dialog methods default their parent handle to 0 and return an int result from the
	/// native side.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(10)]
	public virtual extern int MacroSelectDlg([global::System.Runtime.InteropServices.In] int ParentHWND = 0);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(11)]
	public virtual extern int StgManageDlg([global::System.Runtime.InteropServices.In] int ParentHWND = 0);

	/// <summary>
	/// The destination storage object is passed as IDispatch, the same marshaling the creation
	/// methods use for their results, so an object from CreateNewStgObj can be handed straight back
	/// here.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(13)]
	public virtual extern bool AddFromConfig([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)][global::System.Runtime.InteropServices.In] object pDestStgObj);

	/// <summary>
	/// The default path is the one-character string "0", so calling without an argument sends that
	/// string rather than null or an empty string.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(14)]
	public virtual extern bool CreateInfoObj([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string pszInfoPath = "0");

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(15)]
	public virtual extern void CloseInfoObj();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(16)]
	public virtual extern bool AddLibrary([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string wszMacroLib);
}
