/*
 * Shows a GTQ configuration as a single scrolling column of block panels and keeps that column in
 * step with the configuration server. SetGtqConfig first clears any previous configuration. It
 * then opens a LifeTimeScope that keeps the task's COM references until ClearGtqConfig, subscribes
 * this panel to the server's connection point, and builds the blocks and the library list. Server
 * events arrive through the _IGtqConfigEvents methods. Each event is dropped while no
 * configuration is set or while its kind is locked; otherwise it is routed to this panel or
 * recursively to every nested GtqConfigBlock. Action lists are built on first request for each
 * enum name and are refilled in place when the enums change.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

using UDELib;
using IxmeVex.UEC.COMSupport;

namespace IxmeVex.UEC
{
    /// <summary>
    /// The editor of a GTQ configuration: shows the configuration blocks of the configuration's task, one
    /// GtqConfigBlock each, and follows the configuration server's events (_IGtqConfigEvents).
    /// A host adds it to a page (Dock = Fill), places its LibraryList beside it and hands it the configuration with SetGtqConfig.
    /// </summary>
    public class GtqConfigRootPanel : GtqConfigPanelBase, _IGtqConfigEvents
    {
        private IGtqConfig m_IGtqConfig;
        private IGtqTaskInfo m_IGtqTaskInfo;
        /// <summary>
        /// Holds the COM references taken while a configuration is set, starting with its task. It
        /// stays the thread's innermost scope until a newer one is opened, so AddRef calls made
        /// outside a using scope are kept here until ClearGtqConfig disposes it.
        /// </summary>
        private LifeTimeScope m_ConfigScope;
        private IConnectionPoint m_ConnectionPoint;
        private int m_Cookie;
        private string m_HelpFilePath;
        private ActionCollection m_ActionCollection = new ActionCollection();
        /// <summary>
        /// A list rather than a set, so an event locked twice stays locked until it is unlocked
        /// twice.
        /// </summary>
        private List<GTQCONFIGEVENT> m_LockedEvents = new List<GTQCONFIGEVENT>();
        private ListBox m_LibraryList = new ListBox();

        public GtqConfigRootPanel()
        {
            AutoSize = false;
            AutoScroll = true;
            // Top-down flow without wrapping stacks the block panels in one column, which scrolls
            // when the blocks exceed the panel's height.
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AllowDrop = true;
            m_LibraryList.MouseDown += LibraryList_MouseDown;
        }

        /// <summary>
        /// The blocks of the configuration's library (LtqConfigBlock each), dragged from here into the configuration.
        /// </summary>
        public ListBox LibraryList
        {
            get { return m_LibraryList; }
        }

        /// <summary>
        /// Shows the configuration blocks of the configuration's task; helpFilePath is the folder of the blocks' help files.
        /// </summary>
        public void SetGtqConfig(IGtqConfig iGtqConfig, string helpFilePath)
        {
            // Releases the previous configuration first, so the old subscription and references do
            // not outlive the switch.
            ClearGtqConfig();

            m_HelpFilePath = helpFilePath;
            m_IGtqConfig = iGtqConfig;
            // Must be created before the AddRef below, so that this reference lands in this scope
            // and lives as long as the configuration.
            m_ConfigScope = new LifeTimeScope();

            IGtqTask iTask = RefCounting.AddRef(iGtqConfig.Task());
            // The task object is also queried for IGtqTaskInfo, which the action lists read their
            // enums from; an object without that interface makes this cast throw.
            m_IGtqTaskInfo = (IGtqTaskInfo)iTask;
            IGtqConfigBlockCont = iTask.GetConfigBlockCont();

            IConnectionPointContainer iCPC = iGtqConfig as IConnectionPointContainer;
            // Only a configuration that is a connection point container delivers events to this
            // panel; otherwise no _IGtqConfigEvents call reaches it.
            if (iCPC != null)
            {
                Guid iid = typeof(_IGtqConfigEvents).GUID;
                iCPC.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_ConnectionPoint.Advise(this, out m_Cookie);
            }

            UpdateConfigBlockPanel();
            FillLibraryList();
        }

        /// <summary>
        /// Disconnects from the configuration and removes its blocks.
        /// </summary>
        public void ClearGtqConfig()
        {
            if (m_ConnectionPoint != null)
            {
                // Unsubscribing first stops server events from arriving while the blocks and
                // references are being torn down.
                m_ConnectionPoint.Unadvise(m_Cookie);
                m_ConnectionPoint = null;
            }

            if (IGtqConfigBlockCont != null)
                ClearConfigBlockCont(IGtqConfigBlockCont);
            IGtqConfigBlockCont = null;

            m_ActionCollection.ClearReferences();
            m_ActionCollection.ClearActions();
            m_ActionCollection.Clear();

            if (m_ConfigScope != null)
            {
                // Disposing the scope releases the task and every other reference the scope
                // collected.
                m_ConfigScope.Dispose();
                m_ConfigScope = null;
            }
            m_IGtqTaskInfo = null;
            // With the configuration set to null, IsLocked drops every later event and
            // FillLibraryList only empties the list.
            m_IGtqConfig = null;
            FillLibraryList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearGtqConfig();
                // The library list is created here and is never added to this panel's Controls, so
                // this panel disposes it.
                m_LibraryList.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lists the blocks of the configuration's library, none without a configuration.
        /// </summary>
        private void FillLibraryList()
        {
            // The old items are disposed before they are removed, since clearing the list does not
            // dispose them.
            foreach (LtqConfigBlock item in m_LibraryList.Items)
                item.Dispose();
            m_LibraryList.Items.Clear();
            if (m_IGtqConfig == null)
                return;

            // The temporary scope releases the library reference when the loop ends.
            using (new LifeTimeScope())
            {
                IGtqLibrary iLibrary = RefCounting.AddRef(m_IGtqConfig.Library());
                for (uint i = 0; i < iLibrary.Size(); i++)
                    m_LibraryList.Items.Add(new LtqConfigBlock(iLibrary.ElementAt(i)));
            }
        }

        private void LibraryList_MouseDown(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 when the point is off the items, so only a left press on an
            // item starts a drag, and the drag carries that LtqConfigBlock itself.
            int index = m_LibraryList.IndexFromPoint(e.Location);
            if (e.Button == MouseButtons.Left && index >= 0)
                m_LibraryList.DoDragDrop(m_LibraryList.Items[index], DragDropEffects.Move | DragDropEffects.Scroll);
        }

        public override GtqConfigRootPanel RootPanel
        {
            get { return this; }
        }

        public override string HelpFilePath
        {
            get { return m_HelpFilePath; }
        }

        public override int GetChildWidth()
        {
            int width = ClientSize.Width - Padding.Left - Padding.Right;
            // The client width already excludes a shown scroll bar, so the bar's width is
            // subtracted here when it is hidden, keeping children equally wide either way. With a
            // 400-pixel client, padding of 3+3 and a 17-pixel bar, the result is 377 in both
            // cases.
            if (!VerticalScroll.Visible)
                width -= SystemInformation.VerticalScrollBarWidth;
            return width;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // The exact type test skips subclasses of GtqConfigBlock and DragDropCursor.
            foreach (Control tmpControl in Controls)
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                    ((GtqConfigBlock)tmpControl).ResizeToFit();
                else if (tmpControl.GetType() == typeof(DragDropCursor))
                    ((DragDropCursor)tmpControl).ResizeToFit();

            base.OnResize(eventargs);
        }

        /// <summary>
        /// The items of the action enum enumName (with their use-args), shared by all action controls that use it.
        /// </summary>
        public ActionList GetActionList(string enumName)
        {
            ActionList actionList;
            // Each list is built once per enum name and then shared; even an empty list is cached
            // when the task has no such enum, because FillActionList returns early in that case.
            if (!m_ActionCollection.TryGetValue(enumName, out actionList))
            {
                actionList = new ActionList();
                FillActionList(actionList, enumName);
                m_ActionCollection.Add(enumName, actionList);
            }
            return actionList;
        }

        private void FillActionList(ActionList actionList, string enumName)
        {
            using (new LifeTimeScope())
            {
                IGtqEnum iActionEnum = RefCounting.AddRef(m_IGtqTaskInfo.GetActionEnum(enumName));
                // The using block still disposes the scope on this early return.
                if (iActionEnum == null)
                    return;

                iActionEnum.EvalConditions();
                IIterator iActionIter = RefCounting.AddRef(iActionEnum.Iterator(true));
                for (iActionIter.SetBegin(); !iActionIter.IsEnd(); iActionIter.Next())
                    actionList.AppendActionItem(iActionEnum, iActionIter, m_IGtqTaskInfo);
            }
        }

        #region events of the configuration server

        protected override void LockEvent(GTQCONFIGEVENT Evt)
        {
            m_LockedEvents.Add(Evt);
        }

        protected override void UnlockEvent(GTQCONFIGEVENT Evt)
        {
            m_LockedEvents.Remove(Evt);
        }

        private bool IsLocked(GTQCONFIGEVENT Evt)
        {
            // Having no configuration counts as locked, so events are ignored between
            // ClearGtqConfig and the next SetGtqConfig.
            return m_IGtqConfig == null || m_LockedEvents.Contains(Evt);
        }

        private IGtqConfigEventsInfo EventsInfo
        {
            // Queried from the configuration object on each access rather than stored.
            get { return (IGtqConfigEventsInfo)m_IGtqConfig; }
        }

        /// <summary>
        /// Inserts the panel of the block that the configuration server reports as inserted.
        /// </summary>
        public override bool InsertGtqConfigBlock()
        {
            bool result = false;

            using (new LifeTimeScope())
            {
                IGtqConfigBlock iConfigBlock = RefCounting.AddRef(EventsInfo.GetInsertedConfigBlock());
                // A block whose parent is this panel's top-level container is inserted here.
                // Otherwise each top-level block is offered it in turn, stopping at the first that
                // accepts; false is returned if none does.
                if (IGtqConfigBlockCont == RefCounting.AddRef(iConfigBlock.GetParentCont()))
                {
                    InsertGtqConfigBlock(iConfigBlock, IGtqConfigBlockCont);
                    result = true;
                }
                else
                    foreach (Control tmpControl in Controls)
                        if (tmpControl.GetType() == typeof(GtqConfigBlock) &&
                            ((GtqConfigBlock)tmpControl).InsertGtqConfigBlock(iConfigBlock))
                        {
                            result = true;
                            break;
                        }
            }
            return result;
        }

        private void ForEachConfigBlock(Control parent, Action<GtqConfigBlock> action)
        {
            // Depth first: each block is visited before the blocks of its child panel.
            foreach (Control tmpControl in parent.Controls)
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                {
                    action((GtqConfigBlock)tmpControl);
                    if (((GtqConfigBlock)tmpControl).ChildPanel != null)
                        ForEachConfigBlock(((GtqConfigBlock)tmpControl).ChildPanel, action);
                }
        }

        void _IGtqConfigEvents.GtqConfigChanged()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_GtqChanged))
                UpdateConfigBlockPanel();
        }

        void _IGtqConfigEvents.GtqLibraryChanged()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_LibraryChanged))
                FillLibraryList();
        }

        void _IGtqConfigEvents.GtqLibraryValidStateChanged()
        {
        }

        void _IGtqConfigEvents.GtqEnumsChanged()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_EnumsChanged))
            {
                // The cached lists are emptied and refilled in place, so controls already holding
                // one of them see the new items; the controls are refreshed afterwards.
                m_ActionCollection.ClearReferences();
                m_ActionCollection.ClearActions();
                foreach (KeyValuePair<string, ActionList> actions in m_ActionCollection)
                    FillActionList(actions.Value, actions.Key);
                UpdateConfigBlockControls();
            }
        }

        void _IGtqConfigEvents.GtqValuesChanged()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_ValuesChanged))
                using (new LifeTimeScope())
                {
                    IGtqEnumItem iItem = RefCounting.AddRef(EventsInfo.GetChangedValue());
                    // The changed item goes to every block at every depth.
                    ForEachConfigBlock(this, block => block.UpdateControlValues(iItem));
                }
        }

        void _IGtqConfigEvents.GtqConfigBlockInserted()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_ConfigBlockInserted))
                InsertGtqConfigBlock();
        }

        void _IGtqConfigEvents.GtqConfigBlockRemoved()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_ConfigBlockRemoved))
                using (new LifeTimeScope())
                    DeleteGtqConfigBlock(RefCounting.AddRef(EventsInfo.GetRemovedConfigBlock()));
        }

        void _IGtqConfigEvents.GtqConfigBlockContCleared()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_ConfigBlockContCleared))
                using (new LifeTimeScope())
                {
                    IGtqConfigBlockCont iCont = RefCounting.AddRef(EventsInfo.GetClearedConfigBlockCont());
                    // The cleared container is offered to every nested child panel first and then
                    // to this panel itself.
                    ForEachConfigBlock(this, block =>
                    {
                        if (block.ChildPanel != null)
                            block.ChildPanel.ClearConfigBlockCont(iCont);
                    });
                    ClearConfigBlockCont(iCont);
                }
        }

        void _IGtqConfigEvents.GtqRequestFlush()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_RequestFlush))
                FlushControlValues();
        }

        void _IGtqConfigEvents.GtqTaskNeedsUpdate()
        {
        }

        void _IGtqConfigEvents.GtqInvalidParameterValues()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_InvalidParameterValues))
                ForEachConfigBlock(this, block => block.CheckBlockControlValues());
        }

        void _IGtqConfigEvents.GtqTextChanged()
        {
            if (!IsLocked(GTQCONFIGEVENT.GTQCONFIGEVENT_TextChanged))
                ForEachConfigBlock(this, block => block.UpdateTextValues());
        }

        #endregion
    }
}
