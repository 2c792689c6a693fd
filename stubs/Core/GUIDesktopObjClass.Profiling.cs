// Stand-in for the debugger core's View command that opens the profiling window (view server UDESTK.ProfilingWin.5.2):
// the core creates the view server, initialises it through IUdeViewSrv/IUdeViewSrv2 with its debug server and the
// window's storage, shows it, and attaches its profiling source through IOleCommandTarget.Exec. Here the profiling
// source reads the input file the user picks; its events reach the window through the window's own event sink
// (UDETraceUseCasesViewServer.ProfilingStateEvents), which the core's connection point would call.
using System;
using System.IO;
using System.Windows.Forms;

using UDEStubs;

namespace UDELib
{
    public partial class GUIDesktopObjClass
    {
        public const string ProfilingWindowProgId = "UDESTK.ProfilingWin.5.2";
        public static readonly Guid ProfilingWindowCmdGroup = new Guid("49edb00d-ed3f-4455-9511-b9be893e8f99");
        public const uint ProfilingWindowAttachCmd = 1;

        /// <summary>Storage of the profiling window, kept for the session.</summary>
        private ProfilingSettingsStorage _ProfilingWindowStorage = new ProfilingSettingsStorage("UDEProfilingWin");

        /// <summary>A profiling window the core opened, with what it gave the window.</summary>
        public class ProfilingWindowHost
        {
            public Form Frame;
            public Control View;
            public ProfilingSupport Source;
            public CoreDebugServer DebugServer;
        }

        partial void OpenProfilingWindow()
        {
            OpenOverInputFile("Open profiling input file", "Profiling input files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*", "Profiling window",
                file => HostProfilingWindow(file, _ProfilingWindowStorage, _workspace, new TraceTemplateCollection(_TemplateLibrary, tagTraceUseCaseType.TRACEUSECASETYPE_Profiling)));
        }

        /// <summary>
        /// Opens the profiling window over the profiling source of the input file, as the core does: the source goes
        /// into the object model of the workspace's active core (of a core of the window's own without a workspace);
        /// create, Init, InitFuncServerIntf, RestoreSettings, show, attach the source (an IP-polling one by its name,
        /// a trace one by the object itself with the trace use-case templates) and open the first template's page;
        /// closing the frame stores the settings, cleans the view server up and takes the source out of the core.
        /// </summary>
        public static ProfilingWindowHost HostProfilingWindow(string strInputFile, DIUDEStorage storage, Workspace workspace, IUECUseCaseTraceTemplateCollection templates = null)
        {
            ProfilingWindowHost host = new ProfilingWindowHost();
            host.Source = new ProfilingSupport(strInputFile);
            host.DebugServer = workspace != null ? (CoreDebugServer)workspace.ActiveDebugServer : new CoreDebugServer("Core0");
            ProfilingSourceList sources = (ProfilingSourceList)host.DebugServer.Debugger.ProfilingSources;
            sources.Add(host.Source);
            bool bAttachByObject = host.Source.TypeOfProfiling != tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_POLLING;
            host.View = (Control)CreateByProgId(ProfilingWindowProgId);

            IUdeViewSrv2 viewSrv = (IUdeViewSrv2)host.View;
            viewSrv.Init(host.DebugServer, storage);
            Guid cmdGroup = ProfilingWindowCmdGroup;
            viewSrv.InitFuncServerIntf(host.DebugServer, ref cmdGroup, ProfilingWindowAttachCmd);
            viewSrv.RestoreSettings();
            host.Frame = ShowHosted(host.View, viewSrv.GetTitle());

            string strTitle = Path.GetFileName(strInputFile);
            object pvaIn = bAttachByObject ? new object[] { host.Source, strTitle, templates } : new object[] { host.Source.ProfilingSourceName, strTitle };
            object pvaOut = null;
            ((IOleCommandTarget)host.View).Exec(ref cmdGroup, ProfilingWindowAttachCmd, 0, ref pvaIn, ref pvaOut);
            host.Frame.Text = viewSrv.GetTitle();
            OpenTemplateParameterView(host.View, bAttachByObject ? templates : null);

            Type sinkType = host.View.GetType().Assembly.GetType("UDETraceUseCasesViewServer.ProfilingStateEvents");
            _UDEProfilingStateEvents sink = (_UDEProfilingStateEvents)Activator.CreateInstance(sinkType, host.View);
            host.Source.Advise(sink);
            AdviseTemplateCollectionSink(host.Frame, host.View, "UseCaseTemplateCollectionEvents", templates);

            host.Frame.FormClosing += delegate
            {
                viewSrv.StoreSettings();
                viewSrv.Cleanup();
                host.Source.Unadvise(sink);
                sources.Remove(host.Source);
            };
            return host;
        }
    }
}
