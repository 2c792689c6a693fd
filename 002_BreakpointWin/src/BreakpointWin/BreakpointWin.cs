/*
 * Hosts a WPF breakpoint list inside a Windows Forms view server and keeps it in step with the
 * debuggers of a COM workspace. When settings are restored, it subscribes to workspace events,
 * reads each debugger's breakpoint container into the control's ObservableCollection, and advises
 * one BreakpointListener per debugger. Those listeners forward list and change notifications to
 * onBreakpointListChanged and onBreakpointChanged, which move to the UI dispatcher and add, remove
 * or refresh model items, grouping multi-core breakpoints by label under a plain Breakpoint.
 * Enabled toggles made in the UI go back to the UDE breakpoint through Breakpoint_PropertyChanged,
 * but only while _handleVisualChanges is true. Every debugger-driven change clears that flag first
 * and restores the saved value afterwards, so its own updates are not written back. Cleanup
 * releases the COM references held by wrappers and listeners and unadvises the connection points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Windows.Forms.Integration;
using System.Collections.ObjectModel;
using IxmeVex.NetViewSrv;
using BreakpointWin.Ude;
using BreakpointWin.Commands;
using BreakpointControl.Utils;
using BreakpointControl;
using IxmeVex;
using UDELib;


namespace BreakpointWin
{
    /// <summary>
    /// Because the class implements _IIUDEWorkspaceEvents, attachWorkspaceEventListener can pass
    /// the instance itself as the event sink on the workspace.
    /// </summary>
    [Guid("fe273098-b6d9-4044-995a-96cd05048eff")]
    [ProgId("UDESTK.BreakpointWin.5.2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ViewSrvComponent("BreakpointWin")]
    [ViewServerParent("60f74e8d-5996-4ec9-a6f2-8553da4bf63d")]
    [ViewSrvTitle("UDE Breakpoint Window")]
    public class BreakpointWin : ViewSrvImpl, UDELib._IIUDEWorkspaceEvents
    {
        /// <summary>
        /// Bridges the WPF control into this Forms control; it is created in _InitViewSrv and
        /// removed again in _CleanupViewSrv.
        /// </summary>
        private ElementHost ctrlHost;
        /// <summary>
        /// Its Breakpoints collection is the model. After cleanup the field is null, and the event
        /// handlers check for that so that late notifications are ignored.
        /// </summary>
        private BreakpointControl1 wpfControl;
        /// <summary>
        /// Connection cookie for the workspace event sink. A value of -1 means not connected;
        /// detachListener resets it to -1 through its ref parameter.
        /// </summary>
        private Int32 _workspaceEventListenerCookie = -1;
        private AxHost.ConnectionPointCookie _cookie;
        
        // List of breakpoint listeners to cleanup when exiting 
        private List<BreakpointListener> breakpointsListener = new List<BreakpointListener>();  
        
        // breakpoint - data binding
        private BreakpointDatabinding _breakpointDatabinding = new BreakpointDatabinding();
        
        // Flag true when updates to the UI must be attempted. False = freeze data binding
        private bool _handleVisualChanges = true;

        #region public methods
               
        public BreakpointWin()
            : base()
        {
        }

        /// <summary>
        /// This handler and the other empty workspace events below exist only to satisfy
        /// _IIUDEWorkspaceEvents.
        /// </summary>
        public void FireActiveDebuggerChangeState(object pUnkActDbg)
        {
        }

        /// <summary>
		/// Enable event callbacks from an instance of _IIUDEWorkspaceEvents
		/// </summary>
		/// <param name="pUnkActDbg">The IUdeDbgSrv object</param>
        public void FireDebuggerLoadCompleted(object pUnkActDbg)
        {
            // The previous value is saved and restored rather than set back to true, so a nested
            // call cannot re-enable write-back while an outer caller still has it frozen.
            var handleVisualChanges = _handleVisualChanges;
            _handleVisualChanges = false;
            // Relies on the model collection already existing; populateBreakpointModel creates it
            // when settings are restored.
            var breakpointModel = getBreakpointsModel();
            populateBreakpointModelFromDebugger(pUnkActDbg, breakpointModel);
            // Advising after loading means that later additions and removals on this debugger
            // reach onBreakpointListChanged.
            attachBreakpointListener(pUnkActDbg);
            _handleVisualChanges = handleVisualChanges;
        }

        /// <summary>
		/// Disable event callbacks from an instance of _IIUDEWorkspaceEvents
		/// </summary>
		/// <param name="pUnkActDbg">The IUdeDbgSrv object</param>
        public void FireDebuggerUnloadStarted(object pUnkActDbg)
        {
            var handleVisualChanges = _handleVisualChanges;
            _handleVisualChanges = false;
            cleanupCommands();
            // When no collection exists, there are no wrappers to release and no listener lookup
            // is made.
            if (wpfControl.Breakpoints != null)
            {
                var breakpointModel = getBreakpointsModel();
                // Removes only the wrappers whose debugger equals pUnkActDbg, and any groups left
                // empty. It releases their COM references before the listener for that debugger is
                // unadvised.
                cleanupBreakpointModelForDebugger(pUnkActDbg, breakpointModel);
                detachBreakpointListener(pUnkActDbg);
            }

            // Releases the caller's runtime callable wrapper. The two collect-and-finalize passes
            // then let COM references freed by finalizers in the first pass be collected in the
            // second.
            if (Marshal.IsComObject(pUnkActDbg)) Marshal.ReleaseComObject(pUnkActDbg);
            pUnkActDbg = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            _handleVisualChanges = handleVisualChanges;
        }

        public void FireWorkspaceLoadCompleted()
        {
        }

        public void NotifyActiveMCUChanged(object pUnkMCUMgr)
        {
        }

        public void NotifyMCULicenseCheckCompleted(object pUnkMCUMgr)
        {
        }

        public void NotifyTraceStreamLoadCompleted(string wszTraceStream)
        {
        }

        public void NotifyTraceStreamUnloadCompleted(string wszTraceStream)
        {
        }

        public void NotifyWorkspaceUnloadComplete()
        {
        }

        public void NotifyWorkspaceUnloadStarted()
        {
        }
        
        #endregion public methods


        #region registration
        #region ComRegisterFunction
        /// <summary>
        /// Called during COM registration and unregistration; both delegate to the view server
        /// base.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterViewSrvFunction(Type tp)
        {
            ViewSrvImpl.RegisterFunction(tp);
        }
        #endregion

        #region ComUnregisterFunction
        [ComUnregisterFunction]
        public static void UnregisterViewSrvFunction(Type tp)
        {
            ViewSrvImpl.UnregisterFunction(tp);
        }
        #endregion
        #endregion registration


        #region Virtual (overriden) methods
		#region _InitViewSrv
        protected override bool _InitViewSrv()
        {
            // The host must be created and docked before the WPF control is assigned as its child.
            ctrlHost = new ElementHost();
            ctrlHost.Dock = DockStyle.Fill;
            this.Controls.Add(ctrlHost);

            
            wpfControl = new BreakpointControl.BreakpointControl1();
            wpfControl.InitializeComponent();
    
            ctrlHost.Child = wpfControl;

            // Activate and ShowCode share one instance, so cleanupCommands releases it once,
            // through the ShowCode key.
            var showCodeCommand = new ShowCodeCommand();
            wpfControl.Commands["Activate"] = showCodeCommand;
            wpfControl.Commands["ShowCode"] = showCodeCommand;
            wpfControl.Commands["ToggleEnable"] = new ToggleEnableCommand(wpfControl);
            wpfControl.Commands["Delete"] = new RemoveCommand(wpfControl);
            wpfControl.Commands["Edit"] = new EditCommand();
            // SaveCommand receives whatever collection the control holds at this moment.
            // populateBreakpointModel replaces it later only when that value is null.
            wpfControl.Commands["Save"] = new SaveCommand(getBreakpointsModel());
            // The workspace is passed once here; LoadCommand does not track later changes to it.
            wpfControl.Commands["Load"] = new LoadCommand(GetWorkspace());
            CurrentTitle = "Breakpoints";

            return true;
        } // _InitViewSrv

        protected override void _InitFuncServerIntf()
        {
        }

        /// <summary>
        /// Cleanup the view server here ~disconnect any connections etc...
        /// </summary>
        protected override void _CleanupViewSrv()
        {
            try
            {                
                // Commands are cleaned up before the dictionary is cleared, because
                // cleanupCommands looks them up by key.
                cleanupCommands();
                wpfControl.Commands.Clear();
                
                var model = getBreakpointsModel();
                // Releases the debugger references held by every wrapper before the listeners that
                // feed the model are detached.
                cleanupBreakpointModel(model);
                detachWorkspaceEventListener();
                // Iterates over a copy because detachBreakpointListener removes entries from
                // breakpointsListener.
                foreach (var listener in new List<BreakpointListener>(breakpointsListener))
                {
                    detachBreakpointListener(listener.debugger);
                }

                if (_cookie != null)
                {
                    _cookie.Disconnect();
                    _cookie = null;
                }

                // Nulling wpfControl makes any dispatcher callbacks that are still queued return
                // early. Any exception stops the remaining steps silently.
                ctrlHost.Child = null;
                wpfControl = null;
                this.Controls.Remove(ctrlHost);
            } // try
            catch (Exception)
            {

            }
        } // _CleanupViewSrv

        /// <summary>
        /// Acts only when the workspace implements IUDEWorkspace. The event sink is attached before
        /// the initial load, with write-back frozen, and all exceptions are swallowed.
        /// </summary>
        protected override void _RestoreSettingsViewSrv()
        {
            try
            {
                var workspace = GetWorkspace() as UDELib.IUDEWorkspace;
                if (null != workspace)
                {           
                    var handleVisualChanges = _handleVisualChanges;
                    _handleVisualChanges = false;
                    attachWorkspaceEventListener();
                    populateBreakpointModel(workspace);
                    _handleVisualChanges = handleVisualChanges;
                }
            } 
            catch (Exception)
            {
            }
        } // _RestoreSettingsViewSrv

        protected override void _HelpFuncViewSrv(uint uiHelpContext)
        {
        } // _HelpFuncViewSrv

        #endregion virtual methods
        #endregion Virtual (overriden) methods


        #region breakpoint data-binding
        
        /// <summary>
        /// Builds the model on first load: it creates an empty ObservableCollection if the control
        /// has none. It then visits each of CoreDebuggerCnt debuggers by index through
        /// IUDEWspManager, loading its breakpoints and advising a listener on it. With a count of
        /// zero, only the empty collection is set.
        /// </summary>
        private void populateBreakpointModel(IUDEWorkspace workspace)
        {
            IList<Breakpoint> breakpointModel = getBreakpointsModel();
            if (null == breakpointModel)
            {
                ObservableCollection<Breakpoint> newModel = new ObservableCollection<Breakpoint>();
                wpfControl.Breakpoints = newModel;
                breakpointModel = newModel;
            }

            IUDEWspManager workspaceManager = workspace as UDELib.IUDEWspManager;
            Int32 dbgCount = workspace.CoreDebuggerCnt;
            for (var index = 0; index < dbgCount; index++)
            {
                object debugger;
                String name;
                int port;
                uint moduleId;
                workspaceManager.ActiveDbgSrvFromIndex((uint)index, out debugger, out name, out port, out moduleId);
                
                populateBreakpointModelFromDebugger(debugger, breakpointModel);
                attachBreakpointListener(debugger);
             }
        } // populateBreakpointModel

        /// <summary>
        /// Asks the debugger's IServiceProvider for its IBreakpointCont, passing the same IID as
        /// both service and interface. Elements are read by increasing index until a call throws,
        /// and that exception marks the end. With three breakpoints, indices 0, 1 and 2 are added,
        /// index 3 throws, and the loop stops. An exception inside createBreakpointModel also ends
        /// the loop.
        /// </summary>
        private void populateBreakpointModelFromDebugger(object oDebugger, IList<Breakpoint> breakpointsModel)
        {
            UDELib.IServiceProvider serviceProvider = oDebugger as UDELib.IServiceProvider;
            System.Guid iid = typeof(UDELib.IBreakpointCont).GUID;
            object o;
            serviceProvider.RemoteQueryService(ref iid, ref iid, out o);
            UDELib.IBreakpointCont breakpointContainer = o as UDELib.IBreakpointCont;
            uint index = 0;
            while (true)
            {
                try
                {
                    var udeBreakpoint = breakpointContainer.ElementAt(index);
                    createBreakpointModel(breakpointsModel, udeBreakpoint);
                }
                catch (Exception)
                {
                    break;
                }
                index++;
            }
        } // populateBreakpointModelFromDebugger

        /// <summary>
        /// Release all Ude references and remove any listener
        /// </summary>
        /// <param name="model"></param>
        private void cleanupBreakpointModel(IList<Breakpoint> model)
        {
            // remove duplicates
            var breakpointsToCleanup = new HashSet<Breakpoint>();
            foreach (var breakpoint in model)
            {
                var subBreakpoints = breakpoint.SubBreakpoints;
                if (null != subBreakpoints && 0 < subBreakpoints.Count)
                {
                    cleanupBreakpointModel(subBreakpoints);
                }

                breakpointsToCleanup.Add(breakpoint);
            }

            foreach (var breakpoint in breakpointsToCleanup)
            {
                removeBreakpoint(model, breakpoint, true);
            }
        } // cleanupBreakpointModel

        /// <summary>
        /// Release all Ude references and remove any listener of a specific debugger
        /// </summary>
        /// <param name="model"></param>
        private void cleanupBreakpointModelForDebugger(object oDebugger, IList<Breakpoint> model)
        {
            // Does nothing unless the object is an IUdeDbgSrv.
            if (oDebugger is IUdeDbgSrv)
            {
                // remove duplicates
                var breakpointsToCleanup = new HashSet<Breakpoint>();
                foreach (var breakpoint in model)
                {
                    var subBreakpoints = breakpoint.SubBreakpoints;
                    if (null != subBreakpoints && 0 < subBreakpoints.Count)
                    {
                        // The recursion runs before the checks below. A group whose last
                        // sub-breakpoint belonged to this debugger is emptied here and then
                        // removed by the else branch in the same pass.
                        cleanupBreakpointModelForDebugger(oDebugger, subBreakpoints);
                    }

                    // Exact type check: wrappers are matched by their stored debugger, while plain
                    // items are removed only when they are groups with an empty SubBreakpoints
                    // list.
                    if (breakpoint.GetType() == typeof(UdeBreakpointWrap))
                    {
                        if (((UdeBreakpointWrap)breakpoint).debugger.Equals(oDebugger))
                        {
                            breakpointsToCleanup.Add(breakpoint);
                        }
                    }
                    else if (null != breakpoint.SubBreakpoints && 0 == breakpoint.SubBreakpoints.Count)
                    {
                        breakpointsToCleanup.Add(breakpoint);
                    }
                }

                foreach (var breakpoint in breakpointsToCleanup)
                {
                    removeBreakpoint(model, breakpoint, true);
                }
            }
        } // cleanupBreakpointModelForDebugger

        #region COM event listening
        /// <summary>
        /// Attach a callback for workspace events
        /// </summary>
        /// <returns>true if succeeded</returns>
        private bool attachWorkspaceEventListener()
        {
            // Succeeds when Advise returned a cookie other than -1.
            bool success = false;
            
            _workspaceEventListenerCookie = attachListener(GetWorkspace(),
                                                           typeof(UDELib._IIUDEWorkspaceEvents).GUID,
                                                           this);
            if (-1 != _workspaceEventListenerCookie)
            {
                success = true;
            }

            return success;
        } // attachWorkspaceEventListener

        /// <summary>
        /// Remove the workspace events callback
        /// </summary>
        /// <returns>true if succeeded</returns>
        private bool detachWorkspaceEventListener()
        {
            // Because the cookie is passed by ref, a successful detach resets it to -1, so a
            // second call does nothing and returns false.
            return detachListener(GetWorkspace(),
                                  typeof(UDELib._IIUDEWorkspaceEvents).GUID,
                                  ref _workspaceEventListenerCookie);
        } // detachWorkspaceEventListener

        /// <summary>
        /// Attach a callback for breakpoint list events
        /// </summary>
        /// <returns>the connection cookie, -1 if failed</returns>
        private Int32 attachBreakpointListener(object debugger)
        {
            Int32 cookie = -1;
            
            // A new sink is created on every call. It is kept, with its cookie, only when Advise
            // succeeds; otherwise it is discarded.
            var listener = new BreakpointListener(this, debugger);
            cookie = attachListener(debugger,
                                    typeof(UDELib._UdeUserBrpListEvents).GUID,
                                    listener);
            if (-1 != cookie)
            {
                listener.cookie = cookie;
                breakpointsListener.Add(listener);
            }

            return cookie;
        } // attachBreakpointListener

        /// <summary>
        /// Remove the breakpoint list events callback
        /// </summary>
        /// <returns>true if succeeded</returns>
        private bool detachBreakpointListener(object debugger)
        {
            bool success = false;
            // Only the first listener whose debugger equals the argument is handled. It is removed
            // from the list before Unadvise, so it is dropped even when Unadvise fails.
            var breakpointsListenerToRemove = breakpointsListener.FirstOrDefault(l => debugger.Equals(l.debugger));
            if (null != breakpointsListenerToRemove)
            {
                breakpointsListener.Remove(breakpointsListenerToRemove);
                success = detachListener(debugger,
                                      typeof(UDELib._UdeUserBrpListEvents).GUID,
                                      ref breakpointsListenerToRemove.cookie);
                // Releases the listener's own debugger reference, then the passed object if it is
                // a COM object.
                breakpointsListenerToRemove.cleanUp();
                if (Marshal.IsComObject(debugger)) Marshal.ReleaseComObject(debugger);
            }
            return success;
        } // detachBreakpointListener

        /// <summary>
        /// Standard COM connection-point subscription: FindConnectionPoint for the event interface
        /// IID, then Advise with the sink. Any failure, including an object that is not an
        /// IConnectionPointContainer, leaves the result at -1.
        /// </summary>
        private Int32 attachListener(object o, Guid guid, object listener)
        {
            Int32 cookie = -1;
            try
            {
                var connectionPointContainer = o as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
                System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
                Guid customIid = guid;
                connectionPointContainer.FindConnectionPoint(ref customIid, out connectionPoint);
                connectionPoint.Advise(listener, out cookie);
            }
            catch (Exception)
            {
            }
            return cookie;
        } // attachListener

        /// <summary>
        /// Reverses attachListener for a known cookie. If any step throws, the cookie keeps its
        /// value and false is returned.
        /// </summary>
        private bool detachListener(object o, Guid guid, ref Int32 cookie)
        {
            bool success = false;
            if (-1 != cookie)
            {
                try
                {
                    var connectionPointContainer = o as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
                    System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
                    Guid customIid = guid;
                    connectionPointContainer.FindConnectionPoint(ref customIid, out connectionPoint);
                    connectionPoint.Unadvise(cookie);
                    cookie = -1;
                    success = true;
                }
                catch (Exception)
                {
                }
            }
            return success;
        } // detachListener
        #endregion COM event listening
        #endregion breakpoint data-binding


        #region breakpoint model helpers
        /// <summary>
        /// Multi-core breakpoints go under a group keyed by their label; all others are appended at
        /// the top level.
        /// </summary>
        private void createBreakpointModel(IList<Breakpoint> breakpointsModel, UDELib.IUDEBreakpoint udeBreakpoint)
        {
            if (udeBreakpoint.GetMultiCore())
            {
                createMultiCoreBreakpointModel(breakpointsModel, udeBreakpoint);
            }
            else
            {
                breakpointsModel.Add(createBreakpointModel(udeBreakpoint));
            }
        }

        private Breakpoint createBreakpointModel(IUDEBreakpoint udeBreakpoint)
        {
            var breakpoint = new UdeBreakpointWrap(udeBreakpoint);
            // Subscribing here is what lets Enabled toggles in the UI reach the UDE breakpoint.
            breakpoint.PropertyChanged += Breakpoint_PropertyChanged;
            return breakpoint;
        }

        private void createMultiCoreBreakpointModel(IList<Breakpoint> breakpointsModel, UDELib.IUDEBreakpoint udeBreakpoint)
        {
            var label = udeBreakpoint.GetLabel();
            var group = getOrCreateBreakpointGroup(breakpointsModel, label);
            group.SubBreakpoints.Add(createBreakpointModel(udeBreakpoint));
            // Recomputes the group's aggregate Enabled and State from its members after each
            // addition.
            BreakpointDatabinding.updateBreakpointGroup(group);
        } // createMultiCoreBreakpointModel

        private Breakpoint getOrCreateBreakpointGroup(IList<Breakpoint> breakpointsModel, string label)
        {
            // Only a top-level item with the same label and a non-null SubBreakpoints list is
            // reused as the group. Otherwise a new group is appended, with Core set to "MultiCore"
            // and subscribed like the wrappers.
            Breakpoint group = breakpointsModel.FirstOrDefault(bp => bp.Label == label && bp.SubBreakpoints != null);
            if (null == group)
            {
                group = new Breakpoint
                {
                    MultiCore = true,
                    Core = "MultiCore",
                    Label = label,
                    SubBreakpoints = new ObservableCollection<Breakpoint>()
                };
                group.PropertyChanged += Breakpoint_PropertyChanged;
                breakpointsModel.Add(group);
            }
            return group;
        }            

        /// <summary>
        /// Used when re-inserting an existing item. Multi-core items go into their label group, and
        /// the rest are appended at the top level.
        /// </summary>
        private void addBreakpoint(IList<Breakpoint> breakpointsModel, Breakpoint breakpoint)
        {
            if (breakpoint.MultiCore)
            {
                var label = breakpoint.Label;
                var group = getOrCreateBreakpointGroup(breakpointsModel, label);
                group.SubBreakpoints.Add(breakpoint);
            }
            else
            {            
                breakpointsModel.Add(breakpoint);
            }
        } // addBreakpoint

        /// <summary>
        /// Looks for the id at the top level first, then one level down inside a group. A null
        /// result from the group removal means the group is now empty, so the group itself is
        /// removed and the focus neighbour is taken from the top-level list. For example, removing
        /// the only member of a group gives focusIndex 0 and an empty list, so the result is null
        /// and the group goes too. An id found nowhere returns null.
        /// </summary>
        private Breakpoint removeBreakpoint(IList<Breakpoint> breakpointsModel, uint id, bool cleanup)
        {
            Breakpoint next = null;
            var single = breakpointsModel.FirstOrDefault(bp => id == bp.Id);
            if (null != single)
            {
                next = removeBreakpoint(breakpointsModel, single, cleanup);
            }
            else
            {
                var group = getBreakpointGroup(id);
                if (null != group)
                {
                    var subBreakpoint = group.SubBreakpoints.FirstOrDefault(bp => id == bp.Id);
                    next = removeBreakpoint(group.SubBreakpoints, subBreakpoint, cleanup);
                    if (null == next)
                    {
                        next = removeBreakpoint(breakpointsModel, group, cleanup);
                    }
                }
            }
            return next;
        } // removeBreakpoint

        /// <summary>
        /// Remove a breakpoint from the model. Cleanup the underlying UDE breakpoint if any
        /// </summary>
        /// <returns>A breakpoint to give the focus to</returns>
        private Breakpoint removeBreakpoint(IList<Breakpoint> breakpointsModel, Breakpoint breakpoint, bool cleanup)
        {
            Breakpoint next = null;

            // Cleanup is optional, so rebuildStructure can move a wrapper without losing its
            // debugger reference.
            if (cleanup && breakpoint.GetType() == typeof(UdeBreakpointWrap))
            {
                ((UdeBreakpointWrap)breakpoint).cleanUp();
            }

            // Picks a neighbour to focus. From [A,B,C], removing B returns C, the item that moved
            // into its index. Removing C returns B, because the index is past the end. Removing
            // the only item returns null.
            var focusIndex = breakpointsModel.IndexOf(breakpoint);
            breakpointsModel.Remove(breakpoint);

            if (breakpointsModel.Count <= focusIndex)
            {
                if (0 < focusIndex)
                {
                    --focusIndex;
                    next = breakpointsModel.ElementAt(focusIndex);
                }
            }
            else
            {
                next = breakpointsModel.ElementAt(focusIndex);
            }

            return next;
        } // removeBreakpoint

        /// <summary>
        /// Runs when a breakpoint's multi-core flag has flipped. The wrapper is refreshed first, so
        /// MultiCore holds the new value, then detached by id without cleanup and re-added at the
        /// level that matches the new flag.
        /// </summary>
        private void rebuildStructure(UDELib.IUDEBreakpoint udeBreakpoint, Breakpoint breakpoint)
        {
            var multiCore = breakpoint.MultiCore;
            ((UdeBreakpointWrap)breakpoint).updateFromBreakpoint(udeBreakpoint);
            IList<Breakpoint> breakpointsModel = getBreakpointsModel();
            removeBreakpoint(breakpointsModel, breakpoint.Id, false);
            addBreakpoint(breakpointsModel, breakpoint);
        } // rebuildStructure

        /// <summary>
        /// Nothing happens unless both the UDE breakpoint and the model item exist. If the
        /// multi-core flag changed, the item is moved; otherwise it is updated in place and its
        /// containing group's aggregate is recomputed.
        /// </summary>
        private void updateBreakpoint(object debugger, uint id)
        {
            var udeBreakpoint = UdeAccessUtils.getBreakpoint(debugger, id);
            var breakpoint = getBreakpoint(id);
            if (null != udeBreakpoint && null != breakpoint)
            {
                if (udeBreakpoint.GetMultiCore() != breakpoint.MultiCore)
                {
                    rebuildStructure(udeBreakpoint, breakpoint);
                }
                else
                {
                    BreakpointDatabinding.updateBreakpoint(udeBreakpoint, breakpoint);
                    var group = getBreakpointGroup(id);
                    if (null != group)
                    {
                        BreakpointDatabinding.updateBreakpointGroup(group);
                    }
                }
            }            
        } // updateBreakpoint

        private ObservableCollection<Breakpoint> getBreakpointsModel()
        {
            // May be null until populateBreakpointModel has created a collection.
            return wpfControl.Breakpoints;
        }
       
        private Breakpoint getBreakpoint(uint id)
        {
            return getBreakpointsModel().Descendants().FirstOrDefault(bp => id == bp.Id);
        } // getBreakpoint

        private Breakpoint getBreakpointGroup(uint id)
        {
            // Searches only one level: a top-level item whose SubBreakpoints list contains the id.
            return getBreakpointsModel().FirstOrDefault(bp => bp.SubBreakpoints != null &&
                                                              null != bp.SubBreakpoints.FirstOrDefault(subbp => id == subbp.Id));
        } // getBreakpointGroup
        #endregion breakpoint model helpers


        #region IIUDEWorkspaceEvents
        /// <summary>
        /// Runs on the COM callback thread too, in which case it re-posts itself asynchronously to
        /// the control's dispatcher and returns. A non-zero bAdded means addition. An id equal to
        /// Breakpoint.invalidId stands for the whole list of that debugger: on addition its entries
        /// are dropped and re-read, and on removal they are all removed.
        /// </summary>
        internal void onBreakpointListChanged(object debugger, UInt32 id, int bAdded)
        {
            if (null == wpfControl)
            {
                return;
            }
            if (!wpfControl.CheckAccess())
            {
                // BeginInvoke lets the COM callback return without waiting for the UI thread.
                wpfControl.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                                                  new onBreakpointListChangedDelegate(onBreakpointListChanged),
                                                  debugger, id, bAdded);
                return;
            }

            var handleVisualChanges = _handleVisualChanges;
            _handleVisualChanges = false;
            
            var model = getBreakpointsModel();
            if (0 != bAdded)
            {
                if (Breakpoint.invalidId == id)
                {
                    cleanupBreakpointModelForDebugger(debugger, model);
                    populateBreakpointModelFromDebugger(debugger, model);
                }
                else
                {
                    var breakpoint = UdeAccessUtils.getBreakpoint(debugger, id);
                    if (null != breakpoint)
                    {
                        createBreakpointModel(model, breakpoint);
                    }
                }
            }
            else
            {
                Breakpoint nextBreakpoint = null;
                // Focus is compared before and after removal; it moves to the neighbour only when
                // a neighbour exists and the removal changed the focused item.
                var oldSelectedItem = wpfControl.FocusItem as Breakpoint;
                if (Breakpoint.invalidId == id)
                {
                    // remove all breakpoints of this debugger from the list
                    cleanupBreakpointModelForDebugger(debugger, model);
                }
                else
                {
                    nextBreakpoint = removeBreakpoint(model, id, true);
                }
                var newSelectedItem = wpfControl.FocusItem as Breakpoint;
                if (null != nextBreakpoint && oldSelectedItem != newSelectedItem)
                {
                    wpfControl.setFocusItem(nextBreakpoint);
                }
            }

            _handleVisualChanges = handleVisualChanges;

            return;          
        } // onBreakpointListChanged

        internal void onBreakpointChanged(object debugger, UInt32 id)
        {
            // The field is read once so that the null check and the later use refer to the same
            // control.
            var control = wpfControl;
            if (null != control)
            {
                if (!control.CheckAccess())
                {
                    control.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                                                  new onBreakpointChangedDelegate(onBreakpointChanged),
                                                  debugger, id);
                    return;
                }
               

                var handleVisualChanges = _handleVisualChanges;
                _handleVisualChanges = false;

                if (Breakpoint.invalidId == id)
                {
                    // update all breakpoints of this debugger
                    var idsToInvalidate = new HashSet<uint>();
                    foreach (var bp in getBreakpointsModel().Descendants())
                    {
                        if (    Breakpoint.invalidId != bp.Id
                            &&  bp.GetType() == typeof(UdeBreakpointWrap)
                            &&  ((UdeBreakpointWrap)bp).debugger.Equals(debugger))
                        {
                            idsToInvalidate.Add(bp.Id);
                        }
                    }

                    foreach (var bpId in idsToInvalidate)
                    {
                        updateBreakpoint(debugger, bpId);
                    }
                }
                else
                {
                    updateBreakpoint(debugger, id);
                }

                _handleVisualChanges = handleVisualChanges;

                return;
            }
        } // onBreakpointChanged
        #endregion IIUDEWorkspaceEvents


        #region Breakpoint control callbacks
        private void Breakpoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The flag is false during every debugger-driven update, so only user edits are
            // written back.
            if (_handleVisualChanges)
            {
                if ("Enabled" == e.PropertyName)
                {
                    // The selection is copied before any write so that changes made during the
                    // writes cannot affect this loop. The new Enabled value is applied to the
                    // sender and to every selected item.
                    var otherSelectedItems = wpfControl.SelectedItems.Cast<Breakpoint>().ToList();
                    var selectedBreakpoint = (Breakpoint)sender;
                    var enabled = selectedBreakpoint.Enabled;
                    enableBreakpoint(selectedBreakpoint, enabled);
                    foreach (var otherItem in otherSelectedItems)
                    {
                        enableBreakpoint(otherItem, enabled);
                    }
                }
            }
        } // Breakpoint_PropertyChanged

        /// <summary>
        /// For a group, the first sub-breakpoint's id and debugger are used. Types other than
        /// Breakpoint and UdeBreakpointWrap leave bpId at invalidId and debugger null, and the
        /// write happens only if UdeAccessUtils.getBreakpoint returns a breakpoint.
        /// </summary>
        private void enableBreakpoint(Breakpoint o, bool enabled)
        {
            uint bpId = Breakpoint.invalidId;
            object debugger = null;
            if (typeof(Breakpoint) == o.GetType())
            {
                Breakpoint group = o;
                if (null != group.SubBreakpoints && 0 < group.SubBreakpoints.Count)
                {
                    bpId = group.SubBreakpoints[0].Id;
                    debugger = ((UdeBreakpointWrap)group.SubBreakpoints[0]).debugger;
                }
            }
            else if (o.GetType() == typeof(UdeBreakpointWrap))
            {
                bpId = ((UdeBreakpointWrap)o).Id;
                debugger = ((UdeBreakpointWrap)o).debugger;
            }

            var bp = UdeAccessUtils.getBreakpoint(debugger, bpId);
            if (null != bp)
            {
                bp.Enabled = enabled;
            }
        }   // enableBreakpoint
        #endregion Breakpoint control callbacks

        /// <summary>
        /// Each command is fetched by key and cleaned up only when the entry has the expected type.
        /// </summary>
        private void cleanupCommands()
        {

            var loadCommand = wpfControl.Commands["Load"] as LoadCommand;
            if (null != loadCommand)
            {
                loadCommand.cleanup();
            }

            var saveCommand = wpfControl.Commands["Save"] as SaveCommand;
            if (null != saveCommand)
            {
                saveCommand.cleanup();
            }

            var editCommand = wpfControl.Commands["Edit"] as EditCommand;
            if (null != editCommand)
            {
                editCommand.cleanup();
            }

            var deleteCommand = wpfControl.Commands["Delete"] as RemoveCommand;
            if (null != deleteCommand)
            {
                deleteCommand.cleanup();
            }

            var toggleEnableCommand = wpfControl.Commands["ToggleEnable"] as ToggleEnableCommand;

            var showCodeCommand = wpfControl.Commands["ShowCode"] as ShowCodeCommand;
            if (null != showCodeCommand)
            {
                showCodeCommand.cleanup();
            }
        } // cleanupCommands

        /// <summary>
        /// Signatures match the event handlers so that Dispatcher.BeginInvoke can re-enter them
        /// with the same arguments.
        /// </summary>
        private delegate void onBreakpointChangedDelegate(object debugger, uint id);
        private delegate void onBreakpointListChangedDelegate(object debugger, uint id, int bAdded);
    } // BreakpointWin

    /// <summary>
    /// Model item bound to one UDE breakpoint. It stores the core debugger from AccessCoreDebugger,
    /// which is used both to match events by debugger and to look the breakpoint up again. The Id
    /// is set before the other fields are copied, and Core takes the debugger's name.
    /// </summary>
    class UdeBreakpointWrap : Breakpoint
    {
        private object _debugger;

        public UdeBreakpointWrap(UDELib.IUDEBreakpoint breakpoint)
        {
            Id = breakpoint.GetId();
            updateFromBreakpoint(breakpoint);
            var debugger = breakpoint.GetDebugger() as UDELib.IUDEDebuggerInterface;
            Core = debugger.Name;
            var udeAccessCoreDebugger = debugger as UDELib.IUdeAccessCoreDebugger;
            _debugger = udeAccessCoreDebugger.AccessCoreDebugger();
        } // UdeBreakpointWrap

        /// <summary>
        /// The only caller is removeBreakpoint with cleanup requested; after this the wrapper's
        /// debugger is null.
        /// </summary>
        public void cleanUp()
        {
            if (Marshal.IsComObject(_debugger)) Marshal.ReleaseComObject(_debugger);
            _debugger = null;
        }

        public object debugger
        {
            get
            {
                return _debugger;
            }
        }

        public void updateFromBreakpoint(UDELib.IUDEBreakpoint breakpoint)
        {
            BreakpointDatabinding.updateBreakpoint(breakpoint, this);
        } // updateFromBreakpoint
    } // UdeBreakpointWrap


    /// <summary>
    /// One event sink per debugger. Code and data breakpoint events both go to the same two
    /// handlers, tagged with this sink's debugger. The cookie is set after a successful Advise.
    /// </summary>
    class BreakpointListener : _UdeUserBrpListEvents
    {
        private BreakpointWin _win;
        public Int32 cookie = -1;
        public Object debugger;

        public BreakpointListener(BreakpointWin win, object debugger)
        {
            _win = win;
            this.debugger = debugger;
        }

        #region _UdeUserBrpListEvents
        public void NotifyCodeBrpListChanged(UInt32 id, Int32 bAdded)
        {
            _win.onBreakpointListChanged(debugger, id, bAdded);
            return;
        }

        public void NotifyCodeBreakpointChanged(UInt32 id)
        {
            _win.onBreakpointChanged(debugger, id);
        }

        public void NotifyDataBrpListChanged(UInt32 id, Int32 bAdded)
        {
            _win.onBreakpointListChanged(debugger, id, bAdded);
            return;
        }

        public void NotifyDataBreakpointChanged(UInt32 id)
        {
            _win.onBreakpointChanged(debugger, id);
        }
        #endregion _UdeUserBrpListEvents
        public void cleanUp()
        {
            if (Marshal.IsComObject(debugger)) Marshal.ReleaseComObject(debugger);
            debugger = null;
        }
    } // BreakpointListener
} // BreakpointWin
