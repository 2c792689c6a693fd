/*
 * Wraps a creatable COM class of the core as a managed class. The attributes on the class give its
 * class id and its event source, and each method is a virtual extern InternalCall: the runtime
 * supplies the body by marshalling the arguments and forwarding the call to the COM object behind
 * the instance. The methods take command ids, window handles as 32-bit ints, tagMSG structs by
 * reference and strings as BSTRs. None has PreserveSig, so a failing HRESULT from the COM side is
 * thrown as an exception, and each non-void result is the COM method's retval.
 */
namespace UDELib
{
    /// <summary>
    /// With ComImport and FCanCreate, new GUIDesktopObjClass() asks COM to create the object whose
    /// class id is the Guid below, and no managed constructor code runs. The source-interface
    /// string is a list separated by nulls and ended by a double null; here it names one interface,
    /// UDELib._IUDEApplicationEvents, which is not the _IUDEApplicationEvents_Event base listed on
    /// the class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("27AE25B9-CE61-4A1C-965C-7EA2E064C779")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("UDELib._IUDEApplicationEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GUIDesktopObjClass : IUDESessionCtrl, GUIDesktopObj, _IUDEApplicationEvents_Event
    {
        /// <summary>
        /// pUnkGUICtrl crosses as a raw IUnknown, and lParentHandle is an int. A caller holding an
        /// IntPtr window handle converts it with ToInt32, which throws OverflowException in a
        /// 64-bit process when the value does not fit in 32 bits.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitSession([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkGUICtrl, [global::System.Runtime.InteropServices.InAttribute()] int lParentHandle, [global::System.Runtime.InteropServices.InAttribute()] tagPlatformType ePlatFormType);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupSession();

        /// <summary>
        /// The command line is marshalled to a BSTR that lives only for the call; a null string
        /// reaches the COM side as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BatchProcessing([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string wszCommandLine);

        /// <summary>
        /// uiCmdID is passed through as an unsigned 32-bit value. UpdateUI, MouseEvent,
        /// CreateWindowContent and the tool-control methods take the same parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecCommand([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID);

        /// <summary>
        /// The uint is the COM method's retval and is handed back without interpretation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint UpdateUI([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID);

        /// <summary>
        /// COM interop marshals bool as VARIANT_BOOL by default, so any non-zero result reads as
        /// true; lpMsg is passed by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MouseEvent([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID, [global::System.Runtime.InteropServices.InAttribute()] ref tagMSG lpMsg);

        /// <summary>
        /// pDispContainer is marshalled as IDispatch. On return, plChild holds an int and
        /// pwszInstanceName holds a string converted from the returned BSTR, which the marshaller
        /// then frees, so the caller owns no native memory afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateWindowContent([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID, [global::System.Runtime.InteropServices.InAttribute()] int lParentHandle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispContainer, out int plChild, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pwszInstanceName);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseWindowContent([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID, [global::System.Runtime.InteropServices.InAttribute()] int lChildHandle);

        /// <summary>
        /// pDispCtrlPtr is marshalled as IDispatch, so the control object must be reachable through
        /// that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToolControl([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispCtrlPtr);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectToolControl([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID);

        /// <summary>
        /// The returned BSTR is converted to a string and freed by the marshaller, and a null BSTR
        /// comes back as null; eKindOfInfo selects what the COM object returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToolControlInfo([global::System.Runtime.InteropServices.InAttribute()] uint uiCmdID, [global::System.Runtime.InteropServices.InAttribute()] tagUDEToolControlInfo eKindOfInfo);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool TranslateKBShortcuts([global::System.Runtime.InteropServices.InAttribute()] ref tagMSG lpMsg, [global::System.Runtime.InteropServices.InAttribute()] uint grfModifiers);

        /// <summary>
        /// The node name goes out and the node content comes back as BSTRs. A null BSTR from the
        /// COM side arrives as a null string, so a caller that parses the result has to handle
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LoadPersistanceNode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNodeName);

        /// <summary>
        /// Both strings are marshalled as BSTRs for the call only; wszInnerXML is passed on as
        /// given, and this class does not check the XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StorePersistanceNode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string wszNodeName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string wszInnerXML);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPlattformHelpId([global::System.Runtime.InteropServices.InAttribute()] int lParentHandle, [global::System.Runtime.InteropServices.InAttribute()] int lHelpContext);
    }
}
