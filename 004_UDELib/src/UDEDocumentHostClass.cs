/*
 * Wraps a creatable COM control (FControl) that a frame manager uses to host a document window.
 * OpenUDEDocument receives the frame manager as IUnknown and returns an instance name.
 * CloseUDEDocument later takes the same frame manager. The class also raises events from two
 * source interfaces, exposed to .NET through the _Event interfaces. The methods and property
 * accessors all forward to the COM object through interop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// The ComSourceInterfaces string lists the event interfaces separated by null characters and
	/// ends with a double null. Each listed interface must match one of the _Event interfaces the
	/// class implements.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("UDELib._IUDEDocumentHostEvents\0UDELib._IUDEFrameworkEvents\0\0")]
	[Guid("457ADA4F-D5C0-469B-96FC-65423F2FDCF5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class UDEDocumentHostClass : IUDEDocumentHost, UDEDocumentHost, _IUDEDocumentHostEvents_Event, _IUDEFrameworkEvents_Event
	{
        /// <summary>
        /// lParentHandle is a 32-bit int. Converting an IntPtr with ToInt32 throws
        /// OverflowException when the handle value does not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void OpenUDEDocument([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkFramemanager, [In] uint uiCmdID, [In] int lParentHandle, [MarshalAs(UnmanagedType.BStr)] out string pwszInstanceName);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void CloseUDEDocument([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkFramemanager);
		
		/// <summary>
		/// This property has only a getter, so it is read-only from managed code.
		/// </summary>
		[DispId(3)]
		public virtual extern uint FrameTabColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
		
		/// <summary>
		/// This property has both a getter and a setter, each bound to DispId 4 as the property get
		/// and put of one member.
		/// </summary>
		[DispId(4)]
		public virtual extern uint ControlFrameSaveIndex { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] set; }
		
		[DispId(5)]
		public virtual extern string UniqueInstanceId { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void StatusPanel([In] int lPaneldIndex, [In] int PanelWidth, [In][MarshalAs(UnmanagedType.BStr)] string wszPanelText);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void StatusPanelTooltip([In] int lPaneldIndex, [In][MarshalAs(UnmanagedType.BStr)] string wszTooltipString);
		
        /// <summary>
        /// In COM interop a bool parameter marshals by default as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void BringToTop([In] bool bBringToTop);
		
		/// <summary>
		/// This property has only a setter, so reading it does not compile.
		/// </summary>
		[DispId(9)]
		public virtual extern uint DockStyleLocator { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)] set; }
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void ActivateFrame();
		
        /// <summary>
        /// The rectangle is passed by reference as a tagRECT struct that the caller fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void ResizeFrame([In] ref tagRECT pClientRect);
		
        /// <summary>
        /// Members are identified by string. RemoveVisibilityGroupMember takes the same string to
        /// undo the addition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void AddVisibilityGroupMember([In][MarshalAs(UnmanagedType.BStr)] string wszGroupMember);
		
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void RemoveVisibilityGroupMember([In][MarshalAs(UnmanagedType.BStr)] string wszGroupMember);
	}
}
