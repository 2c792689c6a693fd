/*
 * Holds the entries offered in the action drop-downs, together with the action controls that
 * registered to be told when those entries are cleared. AppendActionItem expands one action into
 * entries: a single plain entry, or one entry per item of each of its usearg enums.
 * ActionCollection groups such lists by name and clears either the registered controls' drop-downs
 * or the entries across all of them.
 */
using System.Collections.Generic;
using UDELib;

namespace IxmeVex.UEC
{
    public class ActionList : List<Item>
    {
        private List<ActionControl> m_ReferencingControls;

        public ActionList()
            : base()
        {
            m_ReferencingControls = new List<ActionControl>();
        }

        /// <summary>
        /// Hides List.Clear so each Item is disposed before the list is emptied; a call through a
        /// List&lt;Item&gt; reference uses the base Clear instead.
        /// </summary>
        public new void Clear()
        {
            ForEach(Dispose);
            base.Clear();
        }

        private void Dispose(Item item)
        {
            item.Dispose();
        }

        public void AddReference(ActionControl actionControl)
        {
            m_ReferencingControls.Add(actionControl);
        }

        public void ReleaseReference(ActionControl actionControl)
        {
            m_ReferencingControls.Remove(actionControl);
        }

        /// <summary>
        /// Tells each registered control to empty its drop-downs; the entries in this list stay as
        /// they are.
        /// </summary>
        public void ClearReferences()
        {
            foreach (ActionControl actionCntrl in m_ReferencingControls)
                actionCntrl.OnClearActionList();
        }

        /// <summary>
        /// An action with no usearg enums becomes one entry; otherwise it yields one entry per item
        /// of each named enum, so two enums holding 3 and 2 items give 5 entries, all sharing the
        /// same action item.
        /// </summary>
        public void AppendActionItem(IEnum iActionEnum, IIterator iActionIter, IGtqTaskInfo iTaskInfo)
        {
            using (new COMSupport.LifeTimeScope())
            {
                IGtqEnumItem iActionItem = COMSupport.RefCounting.AddRef(
                    (IGtqEnumItem)iActionEnum.ElementAt(iActionIter)
                );

                IEnumItemUseargCont iUselargCont = (IEnumItemUseargCont)iActionItem;

                if (iUselargCont.Size() > 0)
                {
                    for (uint i = 0; i < iUselargCont.Size(); ++i)
                    {
                        IGtqEnum iUseargEnum = (IGtqEnum)iTaskInfo.Enums().Find(iUselargCont.ElementAt(i));

                        // An enum that is not found is skipped, and a failure during iteration is
                        // swallowed while the entries already added are kept.
                        try
                        {
                            if (iUseargEnum != null)
                            {
                                iUseargEnum.EvalConditions();

                                IIterator iUseargIter = iUseargEnum.Iterator(true);
                                iUseargIter.SetBegin();

                                while (!iUseargIter.IsEnd())
                                {
                                    using (new COMSupport.LifeTimeScope())
                                    {
                                        IGtqEnumItem iUseargItem = COMSupport.RefCounting.AddRef(
                                            (IGtqEnumItem)iUseargEnum.ElementAt(iUseargIter)
                                        );

                                        Add(new Item(iActionItem, iUseargItem));
                                    }
                                    iUseargIter.Next();
                                }

                                System.Runtime.InteropServices.Marshal.ReleaseComObject(iUseargIter);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(iUseargEnum);
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    Add(new Item(iActionItem));
                }
            }
        }
    }

    internal class ActionCollection : Dictionary<string, ActionList>
    {
        public void ClearReferences()
        {
            foreach (ActionList actionList in Values)
                actionList.ClearReferences();
        }

        public void ClearActions()
        {
            foreach (ActionList actionList in Values)
                actionList.Clear();
        }
    }
}
