// Stand-in for the native debugger core's session object (UDELib.GUIDesktopObjClass, the "UDE framework"): the COM
// class that the main window creates and that builds the platform through IUDEPlatformCtrl, executes its commands,
// answers UpdateUI, keeps the window layout (the default desktop in a file, a workspace in its own file) and reports
// workspace states, titles and status texts through _IUDEFrameworkEvents. Here it is a managed class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Xml;
using UDEStubs;

namespace UDELib
{
    public partial class GUIDesktopObjClass : IUDESessionCtrl, IConnectionPointContainer
    {
        // menu categories and toolbar
        public const uint CatFile = 1, CatViews = 2, CatConfig = 3, CatHelp = 4, ToolbarStandard = 1;
        public const uint CatWindow = 5; // filled by the platform's MDI container
        public const uint CatEdit = 6;

        // commands
        public const uint IdOpenWorkspace = 100, IdSaveWorkspace = 101, IdSaveWorkspaceAs = 102, IdCloseWorkspace = 103, IdExit = 104;
        public const uint IdProfiling = 200, IdCoverage = 201, IdTemplates = 202;
        public const uint IdBreakpoints = 203;
        public const uint IdVisibilityGroupPopup = 210, IdGroupDebug = 211, IdGroupTrace = 212, IdVisibilityGroups = 213;
        public const uint IdShowTime = 300, IdPanelTooltips = 301, IdTitleFullPath = 302, IdMinTabWidth = 303;
        public const uint IdSupportRequest = 400;
        public const uint IdCopy = 600, IdPrint = 601, IdViewHelp = 602; // commands of the active view (HostedViews.cs)

        // status panels (panel 0 is the platform's message panel)
        public const uint PanelWorkspace = 500, PanelTime = 501;

        private const uint WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104, WM_SYSCOMMAND = 0x112, SC_CLOSE = 0xF060;
        private const string ReadyText = "Ready";

        private class Command
        {
            public uint Id;
            public string Name, Accelerator, Help;
            public Keys Keys;
        }

        private readonly List<Command> _commands = new List<Command>();
        private readonly EventConnectionPoint _frameworkEvents;
        private IUDEPlatformCtrl _platform;

        private Dictionary<string, string> _desktopNodes;
        private Dictionary<string, string> _workspaceNodes;
        private string _workspacePath;
        private Workspace _workspace; // the session's workspace object, while a workspace is open
        private bool _workspaceSequence;
        private bool _workspaceModified;

        private bool _visibilityGroupsEnabled;
        private string _visibilityGroup = "Debug";
        private bool _titleFullPath;
        private int _minTabWidth = 40;

        /// <summary>The file that keeps the default desktop layout between runs.</summary>
        public static string DesktopStateFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "UDE", "UDEDesktop.xml");

        public GUIDesktopObjClass()
        {
            _frameworkEvents = new EventConnectionPoint(typeof(_IUDEFrameworkEvents).GUID, this);
            _frameworkEvents.Advised += SendWorkspaceInfo; // a new sink gets the current workspace texts
        }

        public string WorkspacePath { get { return _workspacePath; } }

        // ---- IUDESessionCtrl ----------------------------------------------------------------------------------------

        public void InitSession(object pUnkGUICtrl, int lParentHandle, tagPlatformType ePlatFormType)
        {
            _platform = (IUDEPlatformCtrl)pUnkGUICtrl;
            _desktopNodes = ReadNodes(DesktopStateFile) ?? new Dictionary<string, string>();

            _platform.MenuCategory(CatFile, 0, "FileSubMenu", "&File");
            AddMenu(CatFile, IdOpenWorkspace, "OpenWorkspace", "&Open Workspace...", "Ctrl+O", "Opens a workspace and restores its window layout");
            AddMenu(CatFile, IdSaveWorkspace, "SaveWorkspace", "&Save Workspace", "Ctrl+S", "Saves the window layout into the open workspace");
            AddMenu(CatFile, IdSaveWorkspaceAs, "SaveWorkspaceAs", "Save Workspace &As...", null, "Saves the window layout into a new workspace file");
            AddMenu(CatFile, IdCloseWorkspace, "CloseWorkspace", "&Close Workspace", null, "Closes the workspace and returns to the default desktop");
            _platform.AddMenu(CatFile, uint.MaxValue, null, null, null);
            AddMenu(CatFile, IdPrint, "Print", "&Print...", "Ctrl+P", "Prints the active view");
            _platform.AddMenu(CatFile, uint.MaxValue, null, null, null);
            AddMenu(CatFile, IdExit, "Exit", "E&xit", "Ctrl+Q", "Quits the application");

            _platform.MenuCategory(CatEdit, 0, "EditSubMenu", "&Edit");
            AddMenu(CatEdit, IdCopy, "Copy", "&Copy", null, "Copies the active view to the clipboard");

            _platform.MenuCategory(CatViews, 0, "ViewsSubMenu", "&Views");
            AddMenu(CatViews, IdProfiling, "Profiling", "&Profiling...", null, "Opens the profiling window");
            AddMenu(CatViews, IdCoverage, "Coverage", "Code &coverage...", null, "Opens the code coverage window");
            AddMenu(CatViews, IdTemplates, "Templates", "&Use-case templates...", null, "Opens the use-case template manager");
            AddMenu(CatViews, IdBreakpoints, "Breakpoints", "&Breakpoints", null, "Opens the breakpoint window");
            _platform.AddMenu(CatViews, uint.MaxValue, null, null, null);
            AddMenu(CatViews, IdVisibilityGroups, "VisibilityGroups", "Visibility &groups", null, "Switches the visibility groups on or off");
            AddPopup(CatViews, IdVisibilityGroupPopup, uint.MaxValue, "VisibilityGroup", "&Visibility group", "Selects the visibility group");
            AddPopup(CatViews, IdVisibilityGroupPopup, IdGroupDebug, "Debug", "&Debug", "Shows the windows of the Debug group");
            AddPopup(CatViews, IdVisibilityGroupPopup, IdGroupTrace, "Trace", "&Trace", "Shows the windows of the Trace group");

            _platform.MenuCategory(CatWindow, 0, "WindowSubMenu", "&Window");

            _platform.MenuCategory(CatConfig, 0, "ConfigSubMenu", "&Config");
            AddMenu(CatConfig, IdShowTime, "ShowTime", "Show &time in status bar", "F7", "Shows the current time in the status bar");
            AddMenu(CatConfig, IdPanelTooltips, "PanelTooltips", "Status panel &tooltips", null, "Shows the workspace path as tooltip of the status bar");
            AddMenu(CatConfig, IdTitleFullPath, "TitleFullPath", "&Full path in title", null, "Shows the full workspace path in the title");
            AddMenu(CatConfig, IdMinTabWidth, "MinTabWidth", "Wider &tabs", null, "Widens the minimum width of the document tabs");

            _platform.MenuCategory(CatHelp, 0, "HelpSubMenu", "&Help");
            AddMenu(CatHelp, IdViewHelp, "ViewHelp", "&Help on active view", null, "Shows the help of the active view");
            AddMenu(CatHelp, IdSupportRequest, "SupportRequest", "&Support request...", null, "Prepares a support request");

            _platform.Toolbar(ToolbarStandard, 0, "Standard", "Standard");
            foreach (uint id in new[] { IdOpenWorkspace, IdSaveWorkspace, IdCloseWorkspace })
            {
                Command command = Find(id);
                _platform.AddToolbarButton(ToolbarStandard, id, command.Name, BlankButtonImage(), command.Help, command.Accelerator);
            }
            _platform.AddToolbarButton(ToolbarStandard, uint.MaxValue, null, null, null, null);
            _platform.AddToolbarButton(ToolbarStandard, IdShowTime, "ShowTime", BlankButtonImage(), Find(IdShowTime).Help, "F7");

            _platform.StatusBarPanel(PanelWorkspace, 0, 200, "Workspace");
            Add(PanelWorkspace, "Workspace", null, "The open workspace");
            _platform.StatusBarPanel(PanelTime, 0, 80, "Time");
            Add(PanelTime, "Time", null, "The time of the last status update");
            StatusMessage += ShowMessage;

            // the platform restores the desktop layout as it restores a workspace
            _platform.ApplyLayoutChanges(0);
            FireLoadStates();
            _platform.ApplyLayoutChanges(1);
        }

        public void CleanupSession()
        {
            foreach (Form frame in _Frames.ToArray())
                frame.Close();
            StatusMessage -= ShowMessage;
            _platform = null;
        }

        public void BatchProcessing(string wszCommandLine)
        {
            foreach (string argument in wszCommandLine.Split('\n'))
            {
                if (argument.Length == 0)
                    continue;
                if (File.Exists(argument))
                    OpenWorkspace(argument);
                else
                    ShowMessage("Workspace not found: " + argument);
            }
        }

        public void ExecCommand(uint uiCmdID)
        {
            if ((UpdateUI(uiCmdID) & 1) == 0)
                return;
            switch (uiCmdID)
            {
                case IdOpenWorkspace:
                    using (var dialog = new OpenFileDialog { Filter = WorkspaceFilter })
                        if (dialog.ShowDialog() == DialogResult.OK && QuerySaveWorkspace(AskSaveWorkspace))
                            OpenWorkspace(dialog.FileName);
                    break;
                case IdSaveWorkspace:
                    SaveWorkspace(_workspacePath);
                    break;
                case IdSaveWorkspaceAs:
                    using (var dialog = new SaveFileDialog { Filter = WorkspaceFilter })
                        if (dialog.ShowDialog() == DialogResult.OK)
                            SaveWorkspace(dialog.FileName);
                    break;
                case IdCloseWorkspace:
                    if (QuerySaveWorkspace(AskSaveWorkspace))
                        CloseWorkspace();
                    break;
                case IdExit:
                    _platform.ExitApplication(0);
                    break;
                case IdProfiling:
                    OpenProfilingWindow();
                    break;
                case IdCoverage:
                    OpenCoverageWindow();
                    break;
                case IdTemplates:
                    OpenTemplateManager();
                    break;
                case IdBreakpoints:
                    OpenBreakpointWindow();
                    break;
                case IdSupportRequest:
                    OpenSupportRequestForm();
                    break;
                case IdCopy:
                case IdPrint:
                case IdViewHelp:
                    ExecViewCommand(uiCmdID);
                    break;
                case IdVisibilityGroups:
                    _visibilityGroupsEnabled = !_visibilityGroupsEnabled;
                    Fire(sink => sink.NotifyVisibilityGroupModeChanged(_visibilityGroupsEnabled));
                    break;
                case IdGroupDebug:
                case IdGroupTrace:
                    _visibilityGroup = Find(uiCmdID).Name;
                    Fire(sink => sink.NotifyVisibilityGroupChanged(_visibilityGroup));
                    break;
                case IdShowTime:
                    Fire(sink => sink.NotifyStatusPanelChanged(PanelTime, 80, DateTime.Now.ToString("HH:mm:ss"), 0x00C000));
                    break;
                case IdPanelTooltips:
                    Fire(sink => sink.NotifyTooltipPanelChanged(PanelWorkspace, _workspacePath ?? "No workspace"));
                    break;
                case IdTitleFullPath:
                    _titleFullPath = !_titleFullPath;
                    SendTitle();
                    break;
                case IdMinTabWidth:
                    _minTabWidth = _minTabWidth >= 120 ? 40 : _minTabWidth + 40;
                    Fire(sink => sink.NotifyMinTabWidthChanged(_minTabWidth));
                    break;
            }
        }

        /// <summary>Bit 0: enabled; bits 1-2: 0 unchecked, 1 checked.</summary>
        public uint UpdateUI(uint uiCmdID)
        {
            switch (uiCmdID)
            {
                case IdSaveWorkspace:
                case IdCloseWorkspace:
                    return _workspacePath != null ? 1u : 0u;
                case IdVisibilityGroups:
                    return _visibilityGroupsEnabled ? 3u : 1u;
                case IdGroupDebug:
                case IdGroupTrace:
                    return (_visibilityGroupsEnabled ? 1u : 0u) | (Find(uiCmdID).Name == _visibilityGroup ? 2u : 0u);
                case IdTitleFullPath:
                    return _titleFullPath ? 3u : 1u;
                case IdCopy:
                case IdPrint:
                case IdViewHelp:
                    return UpdateViewCommand(uiCmdID);
            }
            return Find(uiCmdID) != null ? 1u : 0u;
        }

        public bool MouseEvent(uint uiCmdID, ref tagMSG lpMsg)
        {
            if (lpMsg.Message == WM_SYSCOMMAND && (lpMsg.wParam & 0xFFF0) == SC_CLOSE)
                return QuerySaveWorkspace(AskSaveWorkspace); // the application closes unless the query is cancelled
            return false;
        }

        // no command of this core drives a toolbar control, nor needs the main window
        public void ConnectToolControl(uint uiCmdID, object pDispCtrlPtr) { }

        public void DisconnectToolControl(uint uiCmdID) { }

        public string ToolControlInfo(uint uiCmdID, tagUDEToolControlInfo eKindOfInfo)
        {
            Command command = Find(uiCmdID);
            if (command == null)
                return ReadyText;
            return eKindOfInfo == tagUDEToolControlInfo.TOOLCTRLINFO_NAME ? command.Name : command.Help;
        }

        /// <summary>Executes the command whose accelerator the key message carries.</summary>
        public bool TranslateKBShortcuts(ref tagMSG lpMsg, uint grfModifiers)
        {
            if (lpMsg.Message != WM_KEYDOWN && lpMsg.Message != WM_SYSKEYDOWN)
                return false;
            Keys keys = (Keys)lpMsg.wParam | Control.ModifierKeys;
            foreach (Command command in _commands)
            {
                if (command.Keys != Keys.None && command.Keys == keys && (UpdateUI(command.Id) & 1) != 0)
                {
                    ExecCommand(command.Id);
                    return true;
                }
            }
            return false;
        }

        public string LoadPersistanceNode(string wszNodeName)
        {
            string xml;
            return CurrentNodes.TryGetValue(wszNodeName, out xml) ? xml : null;
        }

        public void StorePersistanceNode(string wszNodeName, string wszInnerXML)
        {
            CurrentNodes[wszNodeName] = wszInnerXML;
            if (!_workspaceSequence)
                WriteNodes(DesktopStateFile, _desktopNodes);
        }

        public string HelpFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help"); }
        }

        public int MinTabWidth { get { return _minTabWidth; } }

        public bool VisibilityGroupsEnabled { get { return _visibilityGroupsEnabled; } }

        public bool WorkspaceModified { set { _workspaceModified = value; } }

        public int MainWindowHandle { set { } }

        // ---- workspaces ---------------------------------------------------------------------------------------------

        private const string WorkspaceFilter = "Workspace files (*.wsx)|*.wsx|All files (*.*)|*.*";

        private Dictionary<string, string> CurrentNodes
        {
            get { return _workspaceSequence && _workspacePath != null ? _workspaceNodes : _desktopNodes; }
        }

        /// <summary>Opens a workspace file: the platform restores the layout that the file holds.</summary>
        public bool OpenWorkspace(string path)
        {
            Dictionary<string, string> nodes = ReadNodes(path);
            if (nodes == null)
            {
                ShowMessage("Cannot open workspace: " + path);
                return false;
            }
            if (_workspacePath != null)
                CloseWorkspace();

            _workspacePath = path;
            _workspaceNodes = nodes;
            _workspace = new Workspace(this) { WorkspaceFile = path };
            _platform.ApplyLayoutChanges(0);
            FireLoadStates();
            _platform.ApplyLayoutChanges(1);
            _workspaceModified = false; // as loaded

            Fire(sink => sink.NotifyUDEWorkspaceOpened(path));
            SendWorkspaceInfo();
            return true;
        }

        /// <summary>Stores the platform's layout into the workspace file (which becomes the open workspace).</summary>
        public void SaveWorkspace(string path)
        {
            bool renamed = path != _workspacePath;
            if (_workspaceNodes == null || renamed)
                _workspaceNodes = new Dictionary<string, string>(_workspaceNodes ?? _desktopNodes);
            _workspacePath = path;
            _workspace = _workspace ?? new Workspace(this);
            _workspace.WorkspaceFile = path;
            FireWorkspaceStates(tagUDEWorkspaceChangeStates.WORKSPACE_STORE_SETTINGS);
            WriteNodes(path, _workspaceNodes);
            _workspaceModified = false;
            if (renamed)
                SendWorkspaceInfo();
        }

        /// <summary>Before a close the open workspace is saved; a modified one only on the answer Yes to the query (No: unsaved;
        /// Cancel: false, nothing closes).</summary>
        public bool QuerySaveWorkspace(Func<DialogResult> ask)
        {
            if (_workspacePath == null)
                return true;
            DialogResult answer = _workspaceModified ? ask() : DialogResult.Yes;
            if (answer == DialogResult.Yes)
                SaveWorkspace(_workspacePath);
            return answer != DialogResult.Cancel;
        }

        private DialogResult AskSaveWorkspace()
        {
            return MessageBox.Show("Save the changes of workspace " + Path.GetFileNameWithoutExtension(_workspacePath) + "?", "UDE",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>Closes the workspace and lets the platform restore the desktop layout.</summary>
        public void CloseWorkspace()
        {
            _platform.ApplyLayoutChanges(0);
            FireWorkspaceStates(tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_START, tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_STARTED);
            _workspacePath = null;
            _workspaceNodes = null;
            _workspace = null;
            _platform.WorkspaceStateChange(tagUDEWorkspaceChangeStates.WORKSPACE_CLOSE_COMPLETE);
            FireLoadStates();
            _platform.ApplyLayoutChanges(1);

            Fire(sink => sink.NotifyUDEWorkspaceClosed());
            SendWorkspaceInfo();
        }

        /// <summary>The load of the open workspace's layout, or of the desktop's without a workspace.</summary>
        private void FireLoadStates()
        {
            FireWorkspaceStates(tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_START, tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_SETTINGS,
                tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_RESTORE_FRAME, tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_RESTORE_TOOLBARS,
                tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_RESTORE_PANELS, tagUDEWorkspaceChangeStates.WORKSPACE_LOAD_COMPLETE);
        }

        private void FireWorkspaceStates(params tagUDEWorkspaceChangeStates[] states)
        {
            _workspaceSequence = true;
            try
            {
                foreach (tagUDEWorkspaceChangeStates state in states)
                    _platform.WorkspaceStateChange(state);
            }
            finally
            {
                _workspaceSequence = false;
            }
        }

        private void SendWorkspaceInfo()
        {
            string text = _workspacePath != null ? Path.GetFileNameWithoutExtension(_workspacePath) : "No workspace";
            Fire(sink => sink.NotifyStatusPanelChanged(PanelWorkspace, 200, text, 0));
            SendTitle();
        }

        private void SendTitle()
        {
            string title = _workspacePath == null ? "" : " - " + (_titleFullPath ? _workspacePath : Path.GetFileNameWithoutExtension(_workspacePath));
            Fire(sink => sink.NotifyApplicationTitleChanged(title));
        }

        private void ShowMessage(string text)
        {
            Fire(sink => sink.NotifyStatusPanelChanged(0, 0, text, 0));
        }

        /// <summary>A layout file: one PersistanceNode element per node name, holding the node's XML as text.</summary>
        private static Dictionary<string, string> ReadNodes(string path)
        {
            if (!File.Exists(path))
                return null;
            var nodes = new Dictionary<string, string>();
            try
            {
                var document = new XmlDocument();
                document.Load(path);
                foreach (XmlElement element in document.DocumentElement.SelectNodes("PersistanceNode"))
                    nodes[element.GetAttribute("Name")] = element.InnerText;
            }
            catch (XmlException)
            {
                return null;
            }
            return nodes;
        }

        private static void WriteNodes(string path, Dictionary<string, string> nodes)
        {
            var document = new XmlDocument();
            XmlElement root = document.CreateElement("UDELayout");
            document.AppendChild(root);
            foreach (KeyValuePair<string, string> node in nodes)
            {
                XmlElement element = document.CreateElement("PersistanceNode");
                element.SetAttribute("Name", node.Key);
                element.InnerText = node.Value;
                root.AppendChild(element);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            document.Save(path);
        }

        // ---- commands -----------------------------------------------------------------------------------------------

        private void Add(uint id, string name, string accelerator, string help)
        {
            var command = new Command { Id = id, Name = name, Accelerator = accelerator, Help = help };
            if (!string.IsNullOrEmpty(accelerator))
                command.Keys = (Keys)new KeysConverter().ConvertFromInvariantString(accelerator);
            _commands.Add(command);
        }

        private void AddMenu(uint category, uint id, string name, string text, string accelerator, string help)
        {
            Add(id, name, accelerator, help);
            _platform.AddMenu(category, id, name, text, accelerator);
        }

        private void AddPopup(uint category, uint popupId, uint id, string name, string text, string help)
        {
            Add(id == uint.MaxValue ? popupId : id, name, null, help);
            _platform.AddPopupMenu(category, popupId, id, name, text, null);
        }

        private Command Find(uint id)
        {
            return _commands.Find(command => command.Id == id);
        }

        /// <summary>A blank 16x16 button image, as the platform expects it: a BMP in base64.</summary>
        private static string BlankButtonImage()
        {
            using (var bitmap = new Bitmap(16, 16))
            using (var stream = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
                }
                bitmap.Save(stream, ImageFormat.Bmp);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        // ---- IConnectionPointContainer ------------------------------------------------------------------------------

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // This stub throws NotSupportedException, whereas a COM connection point container
            // returns an enumerator over its connection points. Event sinks can therefore connect
            // only through FindConnectionPoint.
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            EventConnectionPoint.Find(riid, out ppCP, _frameworkEvents);
        }

        private void Fire(Action<_IUDEFrameworkEvents> notify)
        {
            foreach (_IUDEFrameworkEvents sink in _frameworkEvents.Sinks<_IUDEFrameworkEvents>())
                notify(sink);
        }
    }
}
