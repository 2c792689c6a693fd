namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("61384155-4D57-4A21-B97A-A717BD30BB88")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDESymbolInterface
    {
        [DispId(1)]
        [IndexerName("Expression")]
        object this[[In][MarshalAs(UnmanagedType.BStr)] string bsExpression] { [DispId(1)] [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Expressions();

        [DispId(3)]
        object Functions { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }


        // Get the labels (addresses) of a function symbol. The result is a safearray
        // of strings(each string is the label (QW label) of an instruction that is,
        // enycapsulated by this function.
        // Parameters:  
        //     bsFunction : The name of the function
        // Result:  An array  of labels.
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        object get_LabelsOfFunction([In][MarshalAs(UnmanagedType.BStr)] string bsFunction);
        [DispId(5)]
        object FixAddrVars { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        // Get the values of an enumeration.
        // Parameters:  
        //     bsFunction : The name of the enumeration.
        // Result:  An IReadWrite interface.
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        object get_EnumValues([In][MarshalAs(UnmanagedType.BStr)] string bsFunction);

        // A Test function, just returns the first argument of the function.
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ExecTestFunction([In][MarshalAs(UnmanagedType.Struct)] object Param, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Options);
    }

    [Guid("6610A3DE-2BDD-11D4-9EE8-00105AAF26D3")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDETargInfo : IUDEComponent
    {
        #region IUDEComponent
        // Fetch the short name of the component. For  instance, NDS is the 
        // short name of the architecture definition component for the 80186.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetName([Optional][MarshalAs(UnmanagedType.BStr)] out string pbstrDescription);

        // Fetch the version info of the component.  It also fetches the 
        // long description of the component if ppVersionInfo is NULL(it
        // is treated as pass by value NULL).
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVersion([Optional][MarshalAs(UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

        // Show about box of this component.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowAbout([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        // Sets the logging level for errors that are reported to the sink 
        // argument. pLogSink could be NULL to reset the logger for component.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetLogLevel([In] uint ulLogLevel, [In][Optional][MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);

        // Sets the error info sink for the component.  The host structure object
        // normally implements this interface so it can gain access to structured
        // error information.  This interface must be set before the INIT call.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetErrorInfoSink([In][Optional][MarshalAs(UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

        // Show setup dialog box for component The component manages all of them
        // own configurations.  Return ERROR_SUCCESS if the setup was successful.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new int ShowSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        // The QueryCapabilities function fetches a number of component
        // capabilities (integer). For instance, for DE, it may include
        // the maximum number of breakpoints supported in e.g. a chip.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);

        // After the InitInfo object is created a separate InitInfo(hWnd, dwData)
        // persists and return the needed data.  Such information could be file
        // I/O, TCP or serial  I/O port communication information.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Init([In][Optional][MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object punkClient);

        // Clean up, release the client interface.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Cleanup([In] tagCleanupOption eCleanupOption);

        // Returns true if the DE is initialized.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void IsInitialized();

        // Restore serialized settings. All instances should store their own
        // settings in their respective section of the registry.
        // The section depends if the connection is in directory mode or not.
        // In directory mode the registry section is based on the ld-file path
        // But in non directory mode, a server should connect with own registry
        // file and use a registry section with the name of the server
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RestoreSettings();

        // Serializes current settings into the registry.
        // All servers that have customized settings should store these settings
        // in own section of the registry.
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void BeginCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void EndCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ShowDiagSetup([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void Test_IUDEComponent();
        #endregion

        #region IUDETargInfo

        // Returns S_FALSE if no Field File loaded.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsInfoFileLoaded();

        // Loads the target configuration file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadInfoFile([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pbstrPath, [In][Optional][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        // Creates a property file for the target from scratch.
        // pbstrPath path and name of the PPM file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateInfoFile([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pbstrPath, [In][Optional][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent, [In][Optional][MarshalAs(UnmanagedType.LPWStr)] string pcolestrSrcPath);

        // Closes the field file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseInfoFile();

        // Edit a sources property file of the target. The edit is done in an MDI 
        // child window that hosts a source code editor.
        // pcolestrPath Full path and name of the source file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditInfoFile([In][MarshalAs(UnmanagedType.LPWStr)] string pcolestrPath, [In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent, [In][Optional][MarshalAs(UnmanagedType.LPWStr)] string pcolestrPathToShow);

        // Get the target's short description.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription([In][Optional] int flAllLines);

        // Get the number of micro controllers in the target.
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetNumOfMcus();

        // Get a micro controllers by index.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEMcuInfo GetMcuInfo([In] uint ulIndex);

        // Retrieve a string entry in the target file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryStringEntry([In][MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry);

        // Retreive an number entry in the target file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint QueryNumEntry([In][MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] uint ulDefault);

        // Access the PrivateConfig section in the target file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorage AccPrivateConfig([In][MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);

        // Remove private config section from the target file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePrivateConfig([In][MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);

        // Show info file selection dialog.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelTargInfo([In][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent, [In] int flCheck);

        // Retreive a 64-bit number entry in the target file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong QueryNumEntry64([In][MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] ulong ullDefault);
        #endregion
    }

    [Guid("88E8A5CD-FD32-4C2B-9977-282A09C2A2EB")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEToolbarCtrl
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.IUnknown)] object pClient);
    }

    [Guid("44D25EA3-314C-11D4-9613-005004F6C039")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEUserInterface
    {
        // Create a callable menu item for a client provided method
        // uiCmd: unique command for the item see GUIDCMD_UserDefined
        // uiCmdGroupId: Command ID of a command group the item belongs.
        // pExecUnknown: points to the interface that implements the method
        //               to execute the commands. Tpyically a GUI view.
        // pguidCmdGroup: pointer to GUID describing the group the command
        //                belongs to.
        // pUnkGuiObj : the GUI object
        // pUnkDbgSrv : the debugger server's object

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateMapEntry(uint uiCmd, uint uiCmdGroupId, [MarshalAs(UnmanagedType.IUnknown)] object pExecUnknown, ref Guid pguidCmdGroup, [MarshalAs(UnmanagedType.IUnknown)] object pUnkGuiObj, [MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);

        // Create a callable dialog for a client provided Execute method.
        // uiCmd:     unique command index.
        // uiMenuCat: Command Group where the dialog (as menu item) should go
        //            represented by according resource id.
        // uiResId:   resource ID of the client supplied dialog resource.
        // hResInst:  resource instance where the dialog is located 
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateComplexMenu(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);

        // Create a callable menu item for a client provided method
        // uiCmd: unique command for the item see GUIDCMD_UserDefined
        // uiMenuCat : Command Group where the menu item should go
        //        represented by according resource id.
        // uiResId : resource id of the menu item represents client provided text
        //           for the menu item
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateMenuItem(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);

        // Create a callable toolbar item for a client provided method
        // uiCmd: unique command for the item see GUIDCMD_UserDefined
        // uiMenuCat : Command Group where the menu item should go
        //        represented by according resource id.
        // uiResId : resource id of the menu item represents client provided text
        //           for the menu item
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateToolbarItem(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);

        // delete the created complex dialog menu item
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteComplexMenu(uint uiCmd);

        // Create a callable GUI element for a toolbar control
        // uiCmd: unique command for the item see GUIDCMD_UserDefined
        // uiToolBarCat: Command Group where the toolbar item should go attached
        //               as a ToolbarControl.
        // lWidth:     width of the toolbar item to display
        // lpszProgID: the GUID of the ToolbarCtrlItem class that is represented by.
        // pUnkDbgSrv : the debugger server's object
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateToolBarCtrlItem(uint uiCmd, uint uiToolBarCat, int lWidth, [MarshalAs(UnmanagedType.BStr)] string lpszProgID, [MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);

        // Create a view in the workspace
        // uiCmd:         Command to create the view of
        // ppViewSrv:     Returns the object that implements the view command
        // ppIViewStg     Returns the init data used by IViewStg
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateView([In] uint uiCmd, [MarshalAs(UnmanagedType.IUnknown)] out object ppViewSrvUnknown, [MarshalAs(UnmanagedType.IUnknown)] out object ppViewStg);

        // Activate a (existing) view in the workspace
        // uiCmd:           Command to activate the view for
        // pViewSrvUnknown: the object that implements the view command
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopupView([In] uint uiCmd, [In][MarshalAs(UnmanagedType.IUnknown)] object pViewSrvUnknown);

        // Close a (existing) view in the workspace
        // uiCmd:           Command to close the view for
        // pViewSrvUnknown: the object that implements the view command
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseView([In] uint uiCmd, [In][MarshalAs(UnmanagedType.IUnknown)] object pViewSrvUnknown);

        // Set Tooltip's text for a "user specified" command. Must
        // be called before menu item is created.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ToolTipString([In] uint uiCmd, [In][MarshalAs(UnmanagedType.BStr)] string p1);

        // Set Help text for a "user specified" command. Must
        // be called before menu item is created.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_MessageString([In] uint uiCmd, [In][MarshalAs(UnmanagedType.BStr)] string p1);

        // Obtain a reference to the topmost active MDI child view.
        // This behaves somewhat like a property.
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        object get_ViewServerWithFocus(uint uiCmdID);

        // Close the current workspace
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseCurrentWorkspace();
    }

    [Guid("59648420-0130-11D3-9CD0-00105AAF26D3")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEVersionInfo
    {
        // Returns the name.  For example, "UDE Module"
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name();

        // Returns the description of the module
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Description();

        // Returns the Major Release Number
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MJRelease();

        // Returns the Minor Release Number
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MNRelease();

        // Returns the Revision Number
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Revision();

        // Returns the build number
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Build();

        // Returns non-zero if this release version is a debug version
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsDebug();

        // Returns the fully qualified path to the module
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ModulePath();

        // Returns non-zero if this release version is a demo version
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsDemo();
    }

    [Guid("8987C877-AD75-4CEA-A2DC-96FA698F0CAC")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEVideoStreamHandler
    {
        // Create a media source from a tracebuffer stream
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateUDEMediaSource([In][MarshalAs(UnmanagedType.BStr)] string wszTraceStream);
    }

    [Guid("1E1569B0-ED29-44C3-AD36-10BD8E202B99")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDEView
    {
        [DispId(1)]
        string Description { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        string TooltipText { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        tagViewFrameType DefaultFrameType { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(4)]
        bool DocumentObjView { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        string Owner { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        object ActiveInstances { [DispId(6)] [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
