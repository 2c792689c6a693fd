/*
 * Imports a set of COM dispatch event interfaces into .NET, and pairs several of them with
 * delegate types whose parameter lists repeat the interface methods one for one. Each interface is
 * bound to its COM counterpart by its Guid attribute. Each method is reached through IDispatch by
 * its DispId, not by where it sits in the declaration. Arguments cross the boundary as IUnknown
 * pointers, BSTR strings, booleans, 32-bit integers or a DATE value, as the MarshalAs attributes
 * and parameter types dictate. The delegates are hidden from COM and only give .NET handlers a
 * matching signature; nothing declared here holds state or requires an order of calls.
 */
namespace UDELib{

	/// <summary>
	/// ComImport marks this interface as defined on the COM side, and the runtime matches it only
	/// by this Guid, so the value must stay identical to the interface identifier in the type
	/// library. InterfaceIsIDispatch makes every call late-bound through IDispatch::Invoke, and the
	/// FDispatchable flag records that in the type information.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("9595F864-2FB1-11D4-9613-005004F6C039")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _IIUDEWorkspaceEvents
	{
		

		/// <summary>
		/// DispIds 1 to 10 are what callers actually invoke, so changing a number sends that event
		/// to a different method or to none. PreserveSig with InternalCall keeps the declared
		/// signature unchanged and leaves the body to the runtime, so no managed implementation
		/// exists here. pUnkActDbg arrives as a bare IUnknown wrapped in a runtime callable
		/// wrapper, and a receiver has to cast it to a more specific interface before it can use
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireActiveDebuggerChangeState([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkActDbg);
		/// <summary>
		/// Takes no arguments, so the call itself is the whole notification and carries no
		/// identifier of which workspace finished loading.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireWorkspaceLoadCompleted();
		/// <summary>
		/// Same IUnknown marshaling as DispId 1. In marks the argument as input-only, so nothing
		/// the receiver does to the reference is passed back to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireDebuggerLoadCompleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkActDbg);
		/// <summary>
		/// Carries the same kind of debugger reference as DispIds 1 and 3, marshaled identically as
		/// an input-only IUnknown.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireDebuggerUnloadStarted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkActDbg);
		/// <summary>
		/// Parameterless like DispId 2. DispIds 5 and 6 form the unload pair on the workspace side
		/// of this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyWorkspaceUnloadStarted();
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyWorkspaceUnloadComplete();
		/// <summary>
		/// pUnkMCUMgr is another IUnknown wrapped for the receiver. DispId 10 below uses the same
		/// parameter shape, so handlers for the two can share the same casting code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyMCULicenseCheckCompleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkMCUMgr);
		/// <summary>
		/// wszTraceStream is passed as a BSTR and arrives as a managed string copy. A null BSTR on
		/// the COM side becomes a null string here, so handlers should allow for null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTraceStreamLoadCompleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszTraceStream);
		/// <summary>
		/// Same BSTR parameter as DispId 8, so a handler can pair load and unload notifications for
		/// one stream by comparing the two strings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTraceStreamUnloadCompleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszTraceStream);
		/// <summary>
		/// Final member of the interface. A new member would need an unused DispId above 10 to
		/// avoid colliding with the existing numbers.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyActiveMCUChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkMCUMgr);
	}
	
	/// <summary>
	/// Dispatch event interface with two parameterless members. Its Guid and DispIds must match the
	/// COM definition exactly, just as for the interface above.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("2DDADF80-5DC9-4B73-A488-A1053B32DB1B")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _IMcuMgrEvents
	{
		

		/// <summary>
		/// Neither member carries an argument, so a receiver must query the sender's own state to
		/// learn which device connected or disconnected.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireMCUConnectCompleted();
		/// <summary>
		/// DispId 2 identifies this member to callers. Its method name is used as it stands,
		/// because late-bound callers resolve by DispId, not by name.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireMCUDisonnectCompleted();
	}
	
	/// <summary>
	/// Dispatch event interface for run-control group changes. The two single-group notifications
	/// pass the group name, and the third member announces a change without saying what changed.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("8F5C5FB2-82F1-46A2-BCE9-8D5E24B6FFB1")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _IMultiCoreRunCtrlMgrEvents
	{
		

		/// <summary>
		/// wszGroupName arrives as a BSTR converted to a managed string; the In attribute keeps it
		/// one-way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireMultiCoreRunControlGroupAdded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszGroupName);

		/// <summary>
		/// Mirrors DispId 1 with the same BSTR name, so a receiver can keep a set of names in step
		/// by adding on DispId 1 and removing on DispId 2.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireMultiCoreRunControlGroupRemoved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszGroupName);

		/// <summary>
		/// Parameterless, so a receiver that needs the current groups has to re-read them from the
		/// sender.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireMultiCoreRunControlGroupsChanged();
	}
	
	/// <summary>
	/// Dispatch event interface with a single notification carrying a time value.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("B756D3E6-7912-4131-A43E-E38E675DDA0D")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _INanoSecondsTimePickerCtrlEvents
	{
		

		/// <summary>
		/// A DateTime on a dispatch interface marshals as an Automation DATE, a floating-point day
		/// count. Converting between DateTime and DATE rounds to whole milliseconds, so any finer
		/// part of the value should not be relied on after it crosses the boundary.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTimeSpanChanged(System.DateTime dwNewTimeSpan);
	}
	
	/// <summary>
	/// Dispatch event interface with a single member that identifies the new active item by number
	/// instead of by interface pointer.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("32D1B4E1-F51A-4D53-BFBF-7D2955213539")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _ITraceStreamMgrEvents
	{
		

		/// <summary>
		/// uiTraceStreamId is passed as an unsigned 32-bit value. Values above int.MaxValue stay
		/// positive here but would turn negative if cast to int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireActiveTraceStreamChanged([System.Runtime.InteropServices.InAttribute()] uint uiTraceStreamId);
	}
	
	/// <summary>
	/// Application-level dispatch event interface. Its DispIds start at 1, unlike the framework
	/// interface further down that reuses two of these method names starting at 0, so the two
	/// cannot stand in for each other.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("107540B2-2EE6-11D4-9613-005004F6C039")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _IUDEApplicationEvents
	{
		
		/// <summary>
		/// The parameters in this interface have no In attribute, but by-value parameters are
		/// marshaled in one direction by default, so the call behaves the same as the In-marked
		/// members above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUDEWorkspaceOpened([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewWorkspaceName);
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUDEWorkspaceClosed();
		/// <summary>
		/// Here the new debugger arrives as an IUnknown object, whereas the framework interface's
		/// member of the same name passes a BSTR. Code handling both must keep their handlers and
		/// delegates apart.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyActiveDebuggerChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkActiveDebugger);
		/// <summary>
		/// The bool is marshaled as an Automation VARIANT_BOOL, where any nonzero value arrives as
		/// true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyEmbeddedFlagChanged(bool bEmbeddedFlag);
		/// <summary>
		/// Same boolean marshaling as DispId 4.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUserinterfaceFlagChanged(bool bUserInterfaceFlag);
		/// <summary>
		/// pszWindowInstanceName arrives as a managed string. DispId 7 passes the same kind of
		/// name, so open and close notifications can be matched by that string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUDEWindowOpened([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszWindowInstanceName);
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUDEWindowClosed([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszWindowInstanceName);
	}
	/// <summary>
	/// Delegates below are hidden from COM by ComVisible(false), and each one repeats the parameter
	/// list and MarshalAs settings of the _IUDEApplicationEvents method named in its suffix. If a
	/// method signature changes, its delegate has to change with it, or handlers built on the
	/// delegate will no longer match.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyActiveDebuggerChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkActiveDebugger);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyEmbeddedFlagChangedEventHandler(bool bEmbeddedFlag);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyUDEWindowClosedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszWindowInstanceName);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyUDEWindowOpenedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszWindowInstanceName);
	/// <summary>
	/// Parameterless handler type matching the parameterless workspace-closed method.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyUDEWorkspaceClosedEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyUDEWorkspaceOpenedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewWorkspaceName);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEApplicationEvents_NotifyUserinterfaceFlagChangedEventHandler(bool bUserInterfaceFlag);

	
	
	/// <summary>
	/// DefaultMember names the DispId 0 method, which IDispatch treats as the object's default
	/// value member. Renaming that method without updating this attribute would make the two
	/// disagree.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("EEFF2055-C7B5-4DAF-8420-3316EF2F2A09")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Reflection.DefaultMemberAttribute("NotifyTitleChanged")]
	public  interface _IUDEDocumentHostEvents
	{

		/// <summary>
		/// DispId 0 makes this the default member named by DefaultMember above. The new title
		/// arrives as a managed string from a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTitleChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTitle);

		/// <summary>
		/// Same BSTR marshaling as DispId 0, for the shorter form of the title.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyShortTitleChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewShortTitle);

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTooltipChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTooltip);

		/// <summary>
		/// True and false are carried as a VARIANT_BOOL, so a single member covers both gaining and
		/// losing focus.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyFocusChanged(bool bActivated);

		/// <summary>
		/// Panels are addressed by a signed 32-bit index, and the width is passed with them. The
		/// framework interface's member of the same name keys panels by an unsigned command ID
		/// instead and adds a colour argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyStatusPanelChanged(int lPanelIndex, int lPanelWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewPanelText);

		/// <summary>
		/// Addresses a panel by the same int index as DispId 4, so tooltip and text updates for one
		/// panel can be matched on that value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTooltipPanelChanged(int lPanelIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTooltip);

		/// <summary>
		/// xSize and ySize are signed 32-bit values, so negative numbers can pass through
		/// unchecked; a receiver that needs positive sizes must check them itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyResizeFrame(int xSize, int ySize);

		/// <summary>
		/// The colour is passed as an unsigned 32-bit value and crosses the boundary bit for bit,
		/// with no conversion applied.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyFrameTabColorChanged(uint clrNewFrameTab);

		/// <summary>
		/// Last member of this interface; the group name arrives as a managed string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyVisibilityGroupMemberChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewVisibilityGroup);
	}
	/// <summary>
	/// Delegates below are hidden from COM and each repeats the parameter list of the
	/// _IUDEDocumentHostEvents method named in its suffix, in the same order and with the same
	/// MarshalAs settings.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyFocusChangedEventHandler(bool bActivated);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyFrameTabColorChangedEventHandler(uint clrNewFrameTab);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyResizeFrameEventHandler(int xSize, int ySize);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyShortTitleChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewShortTitle);
	/// <summary>
	/// Parameter order here (index, width, text) must match DispId 4 exactly, because the delegate
	/// and the interface method are bound only by shape.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyStatusPanelChangedEventHandler(int lPanelIndex, int lPanelWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewPanelText);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyTitleChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTitle);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyTooltipChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTooltip);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyTooltipPanelChangedEventHandler(int lPanelIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTooltip);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEDocumentHostEvents_NotifyVisibilityGroupMemberChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewVisibilityGroup);

	
	
	/// <summary>
	/// Framework-level dispatch event interface whose DispIds start at 0, with the DispId 0 member
	/// named as the default member. Two method names match _IUDEApplicationEvents, but their
	/// DispIds and, for the debugger change, their parameter types differ.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("DE4D134F-C5AE-411F-8449-5A5F26479C0C")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Reflection.DefaultMemberAttribute("NotifyUDEWorkspaceOpened")]
	public  interface _IUDEFrameworkEvents
	{
		/// <summary>
		/// DispId 0 here, versus 1 for the same-named member on the application interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUDEWorkspaceOpened([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewWorkspaceName);

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyUDEWorkspaceClosed();

		/// <summary>
		/// Unlike the application interface, the new debugger is passed as a BSTR string here, not
		/// as an interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyActiveDebuggerChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewDebugger);

		/// <summary>
		/// Panels are keyed by an unsigned command ID rather than an index. uiNewColor is passed as
		/// 32 unsigned bits with no conversion, alongside the width and text.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyStatusPanelChanged(uint uiCmdID, int lPanelWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewPanelText, uint uiNewColor);

		/// <summary>
		/// Uses the same uiCmdID key as DispId 3, so tooltip and text for one panel are matched on
		/// that value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyTooltipPanelChanged(uint uiCmdID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTooltip);

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyApplicationTitleChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewApplicationTitle);

		/// <summary>
		/// The group name is marshaled from a BSTR; DispId 7 reports a mode change separately as a
		/// boolean.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyVisibilityGroupChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewVisibilityGroup);

		/// <summary>
		/// The bool crosses as a VARIANT_BOOL, as it does elsewhere in this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyVisibilityGroupModeChanged(bool bModeChanged);

		/// <summary>
		/// lMinTabWidth is a signed 32-bit value, passed on with no range check.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyMinTabWidthChanged(int lMinTabWidth);
	}
	/// <summary>
	/// Delegates below are hidden from COM and each repeats the parameter list of the
	/// _IUDEFrameworkEvents method named in its suffix. The debugger-change delegate here takes a
	/// string, unlike its application-interface namesake.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyActiveDebuggerChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewDebugger);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyApplicationTitleChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewApplicationTitle);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyMinTabWidthChangedEventHandler(int lMinTabWidth);
	/// <summary>
	/// Four parameters in the same order as DispId 3: command ID, width, text, colour. Any
	/// reordering has to be made in both places together.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyStatusPanelChangedEventHandler(uint uiCmdID, int lPanelWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewPanelText, uint uiNewColor);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyTooltipPanelChangedEventHandler(uint uiCmdID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewTooltip);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyUDEWorkspaceClosedEventHandler();
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyUDEWorkspaceOpenedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszNewWorkspaceName);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyVisibilityGroupChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNewVisibilityGroup);
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDEFrameworkEvents_NotifyVisibilityGroupModeChangedEventHandler(bool bModeChanged);

	
	
	/// <summary>
	/// Dispatch event interface with two parameterless members. Receivers get no payload and must
	/// read the view state from its source.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("B9943D94-5926-4233-9D64-022341FC234E")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _IUDEHypervisorEvents
	{
		

		/// <summary>
		/// DispId 1; the notification carries no arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyHypervisorUpdateView();

		/// <summary>
		/// DispId 2; like DispId 1, it has no parameters and nothing to marshal.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyHypervisorResetView();
	}
	
	/// <summary>
	/// Dispatch event interface with two members that report a license key string.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("1E1B4D2F-9927-4E7B-8F20-4FF0CD3D3270")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public  interface _IUDELicensesCtrlEvents
	{
		

		/// <summary>
		/// The key arrives as a managed string copied from a BSTR; a null BSTR becomes null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyLicenseKeyAdded([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszLicenseKey);

		
		
		/// <summary>
		/// Same string parameter as DispId 1, so a receiver tracking keys can add on DispId 1 and
		/// remove on DispId 2 by comparing the strings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NotifyLicenseKeyRemoved([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszLicenseKey);
	}
	/// <summary>
	/// Handler type hidden from COM that repeats the added-key method's single BSTR parameter.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDELicensesCtrlEvents_NotifyLicenseKeyAddedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszLicenseKey);
	/// <summary>
	/// Matches the removed-key method's signature, so one handler method with a string parameter
	/// can be bound to both delegates.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _IUDELicensesCtrlEvents_NotifyLicenseKeyRemovedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszLicenseKey);

}
