/*
 * Declares managed wrappers for four creatable COM classes: a target browser view, a target
 * manager, a target tester and a recorder. Each class is marked ComImport with a fixed Guid.
 * Creating one with new asks COM to build the registered object, and each extern method call is
 * forwarded to that object. Strings cross the boundary as BSTRs and object parameters as VARIANTs.
 * The tester's getters return late-bound IDispatch objects, while the manager's LoadTarget and
 * GetTarget return typed DIUDETarget interfaces.
 */
namespace UDELib
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so callers reach these members through
	/// IUdeViewSrv or UDETargetBrowserView; FCanCreate allows direct creation.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5BECE124-F249-4856-883A-6818E657339F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class UDETargetBrowserViewClass : IUdeViewSrv, UDETargetBrowserView
	{
		/// <summary>
		/// Extern with InternalCall gives no managed body: the call goes to the COM object, and its
		/// BSTR result is converted to a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1)]
		public virtual extern string GetVersion();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2)]
		public virtual extern string GetErrorInfo();
        
		/// <summary>
		/// Both arguments are marshalled as plain IUnknown pointers, so the declaration accepts any
		/// COM-visible object; which interfaces the view needs from them is decided on the COM
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Cleanup();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(5)]
		public virtual extern string GetTitle();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void StoreSettings();
        
		/// <summary>
		/// The result arrives as IUnknown, so the caller gets an untyped object and must cast it to
		/// a known interface to use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(7)]
		public virtual extern object GetDbgServer();
        
		/// <summary>
		/// uint passes the help context as an unsigned 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void HelpFunc([In] uint uiHelpContext);
	}
	
	/// <summary>
	/// DefaultMember names Version, so late-bound callers that use the default member reach the
	/// member called Version.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2B2AD19E-3208-40F3-B527-FD36F565E2E6")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Version")]
	[ComImport]
	public class UDETargetManager2Class : DIUDETargetManager, UDETargetManager2
	{
        
		/// <summary>
		/// Var is marshalled as a VARIANT, so a string, a number or null can be passed; null
		/// becomes an empty VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern bool Init([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Cleanup();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void UnloadAll();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4)]
		public virtual extern string SelectTarget([In] [MarshalAs(UnmanagedType.Struct)] object ParentWnd, [In] bool Check);
        
		/// <summary>
		/// Name is Optional: pass Type.Missing to send a missing VARIANT instead of a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(5)]
		public virtual extern DIUDETarget LoadTarget(
			[In] [MarshalAs(UnmanagedType.Struct)] object TargInfo, 
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Name);
        
		/// <summary>
		/// The DispId values skip numbers such as 6, 8 and 9, so they are fixed dispatch
		/// identifiers, not member positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(7)]
		public virtual extern DIUDETarget GetTarget([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool ConnectAll([In] bool Async, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Var);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern bool DisconnectAll([In] bool Async, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Var);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern bool ResetAll([In] bool Async);
        
		/// <summary>
		/// The VARIANT result is converted to object, so the caller must check its runtime type
		/// before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(99)]
		public virtual extern object ExecTestFunction(
			[In] [MarshalAs(UnmanagedType.Struct)] object Param, 
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Options);
	}
	
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3E9EC5A7-4CC7-4490-A038-633670C7CA58")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Version")]
	[ComImport]
	public class UDETargetTesterClass : DIUDETargetTester, UDETargetTester
	{
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Init();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Cleanup();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void BeginTest([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Var);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void EndTest();
        
		/// <summary>
		/// GetMcuTester returns a typed DIUDEMcuTester selected by the VARIANT argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(13)]
		public virtual extern DIUDEMcuTester GetMcuTester([In] [MarshalAs(UnmanagedType.Struct)] object Var);
        
		/// <summary>
		/// The IDispatch result is late-bound; cast it to an interface it implements, or call it
		/// dynamically.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(16)]
		public virtual extern object GetTargetManager();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(17)]
		public virtual extern object GetTarget();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(19)]
		public virtual extern object GetCommEngineTester();
	}
	
	/// <summary>
	/// The recorder keeps a record buffer that is read by index, cleared, written to a file with a
	/// header and footer, or saved and loaded.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("10EBB6CE-8445-403F-882E-3055888FB029")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Version")]
	[ComImport]
	public class UDETtfRecClass : DIUDETtfRec, UDETtfRec
	{
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ShowAbout();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void ShowSetup();
        
		/// <summary>
		/// Value and time are read by separate calls, so pass the same Index to both to get one
		/// record.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int GetRecordValue([In] int Index);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int GetRecordTime([In] int Index);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void ClrRecBuffer();
        
		/// <summary>
		/// flAppend is an int rather than a bool, so append mode is sent as a 32-bit nonzero or
		/// zero value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void CreateRecFile(
			[In] [MarshalAs(UnmanagedType.BStr)] string bstrPath, 
			[In] int flAppend, 
			[In] [MarshalAs(UnmanagedType.BStr)] string bstrHead);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void CloseRecFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFoot);
        
		/// <summary>
		/// Var is a VARIANT, and Append is an int flag as in CreateRecFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void SaveRecords([In] [MarshalAs(UnmanagedType.Struct)] object Var, [In] int Append);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void LoadRecords([In] [MarshalAs(UnmanagedType.Struct)] object Var, [In] int Append);
        
		/// <summary>
		/// GetConfigParam returns a VARIANT converted to object, and SetConfigParam takes one, so
		/// values keep their COM type across the boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(17)]
		public virtual extern object GetConfigParam([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetConfigParam(
			[In] [MarshalAs(UnmanagedType.BStr)] string Name, 
			[In] [MarshalAs(UnmanagedType.Struct)] object NewVal);
	}
}
