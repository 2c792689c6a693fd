// Stand-in for the debugger core's View commands that open the code coverage window (view server
// UDESTK.TraceCoverageWin.5.2) and the trace use-case template manager (UEC.UseCaseTemplateMgrObj.5.2): the core
// creates the view server, initialises it through IUdeViewSrv/IUdeViewSrv2 with the window's storage, shows it, and
// attaches its code-coverage service and the template collection through IOleCommandTarget.Exec, then opens the
// parameter view (UEC template page) of the collection's first template. Here the service
// reads the coverage input file the user picks; its events reach the window through the window's own event sink
// (UDETraceUseCasesViewServer.CodeCoverageEvents), which the core's connection point would call, and the template
// collection's events through the window's CoverageUseCaseTemplateCollectionEvents.
using System;
using System.IO;
using System.Windows.Forms;

using UDEStubs;

namespace UDELib
{
    public partial class GUIDesktopObjClass
    {
        public const string CoverageWindowProgId = "UDESTK.TraceCoverageWin.5.2";
        public const string TemplateManagerProgId = "UEC.UseCaseTemplateMgrObj.5.2";
        public static readonly Guid CoverageWindowCmdGroup = new Guid("9d3f5556-566b-40f6-8017-87bca31b2b02");
        public const uint CoverageWindowAttachCmd = 1;

        /// <summary>Storage of the coverage window, kept for the session.</summary>
        private ProfilingSettingsStorage _CoverageWindowStorage = new ProfilingSettingsStorage("UDETraceCoverageWin");

        /// <summary>The trace use-case template library of the session.</summary>
        private TraceTemplateLibrary _TemplateLibrary = TraceTemplateLibrary.CreateDefault();

        /// <summary>A coverage window the core opened, with what it gave the window.</summary>
        public class CoverageWindowHost
        {
            public Form Frame;
            public Control View;
            public CodeCoverageService Service;
        }

        partial void OpenCoverageWindow()
        {
            OpenOverInputFile("Open code coverage input file", "Code coverage input files (*.txt)|*.txt|All files (*.*)|*.*", "Code coverage window",
                file => HostCoverageWindow(file, _CoverageWindowStorage, new TraceTemplateCollection(_TemplateLibrary, tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage)));
        }

        partial void OpenTemplateManager()
        {
            IUECUseCaseTraceTemplateManagement manager = (IUECUseCaseTraceTemplateManagement)CreateByProgId(TemplateManagerProgId);
            manager.TemplateLibraryObject = _TemplateLibrary;
            Form owner = Form.ActiveForm;
            manager.ShowTemplateManagementDialog((owner != null) ? owner.Handle.ToInt32() : 0);
        }

        /// <summary>
        /// Opens the coverage window over the code-coverage service of the input file, as the core does: create,
        /// Init, InitFuncServerIntf, RestoreSettings, show, attach the service and the template collection; closing
        /// the frame stores the settings and cleans the view server up.
        /// </summary>
        public static CoverageWindowHost HostCoverageWindow(string strInputFile, DIUDEStorage storage, IUECUseCaseTraceTemplateCollection templates)
        {
            CoverageWindowHost host = new CoverageWindowHost();
            host.Service = new CodeCoverageService(strInputFile);
            host.View = (Control)CreateByProgId(CoverageWindowProgId);

            IUdeViewSrv2 viewSrv = (IUdeViewSrv2)host.View;
            viewSrv.Init(null, storage);
            Guid cmdGroup = CoverageWindowCmdGroup;
            viewSrv.InitFuncServerIntf(host.Service, ref cmdGroup, CoverageWindowAttachCmd);
            viewSrv.RestoreSettings();
            host.Frame = ShowHosted(host.View, viewSrv.GetTitle());

            Type sinkType = host.View.GetType().Assembly.GetType("UDETraceUseCasesViewServer.CodeCoverageEvents");
            _UDECodeCoverageEvents sink = (_UDECodeCoverageEvents)Activator.CreateInstance(sinkType, host.View);
            host.Service.Advise(sink);
            AdviseTemplateCollectionSink(host.Frame, host.View, "CoverageUseCaseTemplateCollectionEvents", templates);

            object pvaIn = new object[] { host.Service, Path.GetFileName(strInputFile), templates };
            object pvaOut = null;
            ((IOleCommandTarget)host.View).Exec(ref cmdGroup, CoverageWindowAttachCmd, 0, ref pvaIn, ref pvaOut);
            host.Frame.Text = viewSrv.GetTitle();
            OpenTemplateParameterView(host.View, templates);

            host.Frame.FormClosing += delegate
            {
                viewSrv.StoreSettings();
                viewSrv.Cleanup();
                host.Service.Unadvise(sink);
            };
            return host;
        }

        /// <summary>
        /// Opens the parameter view of the collection's first template in the trace window (its UEC template page),
        /// as the core does once the window has the template collection.
        /// </summary>
        public static void OpenTemplateParameterView(Control view, IUECUseCaseTraceTemplateCollection templates)
        {
            if (templates != null && templates.Count > 0)
            {
                view.GetType().GetMethod("AddUECTemplatePagePage").Invoke(view, new object[] { templates.get_Description(0) });
                if (templates is TraceTemplateCollection)
                    ((TraceTemplateCollection)templates).ParameterView = templates.get_Description(0);
            }
        }

        /// <summary>
        /// Advises the trace window's template-collection sink (its class strSinkClass) to the collection, as the
        /// window's other sinks; closing the frame unadvises it.
        /// </summary>
        internal static void AdviseTemplateCollectionSink(Form frame, Control view, string strSinkClass, IUECUseCaseTraceTemplateCollection templates)
        {
            TraceTemplateCollection collection = templates as TraceTemplateCollection;
            if (collection == null)
                return;
            Type sinkType = view.GetType().Assembly.GetType("UDETraceUseCasesViewServer." + strSinkClass);
            _UECUseCaseTemplateCollectionEvents sink = (_UECUseCaseTemplateCollectionEvents)Activator.CreateInstance(sinkType, view);
            collection.Advise(sink);
            frame.FormClosing += delegate { collection.Unadvise(sink); };
        }
    }
}
