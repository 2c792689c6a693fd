// Stand-in for the native GTQ configuration server (CoGtqConfig): the controls of a configuration block
// (IConfigBlockCntrlInfo) and the action lines of an action control (IActionCntrlCont, IActionCntrlItem), read from
// <text value>, <edit name type value [usearg]> and <action type useactions><value>..</value></action> elements
// (GtqXml vocabulary; layout attributes such as line, column, width, height are handed on as they stand, and
// <attribute name boolval|intval> children as bool/int). A value is kept as the editor sets it and checked by its type.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace UDEStubs.Gtq
{
    using UDELib;

    internal class GtqCntrl : IConfigBlockCntrlInfo
    {
        private static readonly Regex s_Number = new Regex(@"^(0[xX][0-9a-fA-F]+|[0-9]+)$");
        private static readonly Regex s_Identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");
        private static readonly Regex s_Symbol = new Regex(@"^([A-Za-z_][A-Za-z0-9_.]*|0[xX][0-9a-fA-F]+|[0-9]+)$");

        private readonly GtqConfig m_Config;
        private readonly GtqBlock m_Block;
        private readonly XmlElement m_Element;
        private GtqActionCont m_Actions;

        public GtqCntrl(GtqConfig config, GtqBlock block, XmlElement element)
        {
            m_Config = config;
            m_Block = block;
            m_Element = element;
        }

        internal GtqEnum ActionEnum
        {
            get { return m_Config.FindEnum(m_Element.HasAttribute("useactions") ? m_Element.GetAttribute("useactions") : "predefactions"); }
        }

        private GtqEnum UseargEnum
        {
            get { return m_Config.FindEnum(m_Element.GetAttribute("usearg")); }
        }

        public string GetName() { return m_Element.GetAttribute("name"); }
        public string GetValue() { return m_Element.GetAttribute("value"); }
        public override string ToString() { return GetValue(); }
        public bool HasValue() { return GetValue().Length > 0; }
        public string GetDescription() { return GtqBlock.ChildText(m_Element, "description"); }
        public IGtqTaskInfo GetTaskInfo() { throw GtqConfig.NotUsed(); }

        public CONTROLTYPE GetControlType()
        {
            switch (m_Element.Name)
            {
                case "text": return CONTROLTYPE.CONTROLTYPE_Text;
                case "action": return CONTROLTYPE.CONTROLTYPE_Action;
                default: return CONTROLTYPE.CONTROLTYPE_Edit;
            }
        }

        public CNTRLVALUETYPE GetValueType()
        {
            switch (m_Element.GetAttribute("type"))
            {
                case "dataaddress": return CNTRLVALUETYPE.CNTRLVALUETYPE_DataAddr;
                case "codeaddress": return CNTRLVALUETYPE.CNTRLVALUETYPE_CodeAddr;
                case "sfraddress": return CNTRLVALUETYPE.CNTRLVALUETYPE_SFRAddr;
                case "usearg": return CNTRLVALUETYPE.CNTRLVALUETYPE_UseArg;
                case "def_signal":
                case "ref_signal": return CNTRLVALUETYPE.CNTRLVALUETYPE_Reference;
                default: return CNTRLVALUETYPE.CNTRLVALUETYPE_None;
            }
        }

        /// <summary>An XML attribute of the control as string, an &lt;attribute&gt; child as bool or int, else null.</summary>
        public object GetAttribute(string Name)
        {
            if (m_Element.HasAttribute(Name))
                return m_Element.GetAttribute(Name);
            foreach (XmlElement attribute in m_Element.SelectNodes("attribute"))
                if (attribute.GetAttribute("name") == Name)
                {
                    if (attribute.HasAttribute("boolval"))
                        return attribute.GetAttribute("boolval") == "true";
                    if (attribute.HasAttribute("intval"))
                        return int.Parse(attribute.GetAttribute("intval"));
                }
            return null;
        }

        public bool GetValid()
        {
            if (GetControlType() == CONTROLTYPE.CONTROLTYPE_Action)
            {
                foreach (GtqActionItem item in ((GtqActionCont)GetActionItems()).Items)
                    if (!item.GetValid())
                        return false;
                return true;
            }
            if (GetControlType() == CONTROLTYPE.CONTROLTYPE_Text)
                return true;

            string value = GetValue();
            switch (GetValueType())
            {
                case CNTRLVALUETYPE.CNTRLVALUETYPE_None: return s_Number.IsMatch(value);
                case CNTRLVALUETYPE.CNTRLVALUETYPE_Reference: return s_Identifier.IsMatch(value);
                case CNTRLVALUETYPE.CNTRLVALUETYPE_UseArg: return GetSelected() != null;
                default: return s_Symbol.IsMatch(value);
            }
        }

        /// <summary>Keeps the value; an invalid one is reported to the sinks, as the server checks each value set.</summary>
        public void SetValue(string Value)
        {
            m_Element.SetAttribute("value", Value);
            CheckValue();
        }

        internal void CheckValue()
        {
            if (!GetValid())
                m_Config.FireInvalidParameterValues();
            m_Block.ValueSet();
        }

        public void SelectValue(IEnumItem pIItem)
        {
            SetValue(((IGtqEnumItem)pIItem).GetDisplayValue(null));
        }

        public IEnumItem GetSelected()
        {
            GtqEnumItem item, usearg;
            GtqEnum useargEnum = UseargEnum;
            return useargEnum != null && useargEnum.Find(GetValue(), out item, out usearg) ? item : null;
        }

        public IIterator UseargIterator()
        {
            GtqEnum useargEnum = UseargEnum;
            return useargEnum != null ? useargEnum.Iterator(true) : new GtqIterator(new object[0]);
        }

        public IGtqEnumItem UseargAt(IIterator pIIterator) { return (IGtqEnumItem)pIIterator.ElementAt(); }

        public IActionCntrlCont GetActionItems()
        {
            if (m_Actions == null)
                m_Actions = new GtqActionCont(this, m_Element);
            return m_Actions;
        }

        public string BrowseSymbol() { throw new NotSupportedException("The stand-in core has no symbol information to browse."); }

        public string GetErrorMsg() { return m_Config.GetErrorMsg(); }
        public void ResetError() { m_Config.ResetError(); }
        public string ResolveValue() { throw GtqConfig.NotUsed(); }
        public string ResolveParam(PARAMSELECT PARAMSELECT, string Alias) { throw GtqConfig.NotUsed(); }
        public object GetXml() { throw GtqConfig.NotUsed(); }
        public IConfigBlock GetDefinedBy() { throw GtqConfig.NotUsed(); }
        public int GetIsPropagate() { throw GtqConfig.NotUsed(); }
    }

    internal class GtqActionCont : IActionCntrlCont
    {
        private readonly GtqCntrl m_Control;
        private readonly XmlElement m_Element;
        internal readonly List<GtqActionItem> Items = new List<GtqActionItem>();

        public GtqActionCont(GtqCntrl control, XmlElement element)
        {
            m_Control = control;
            m_Element = element;
            foreach (XmlElement value in element.SelectNodes("value"))
                Items.Add(new GtqActionItem(control, value));
        }

        public uint Size() { return (uint)Items.Count; }
        public IActionCntrlItem ElementAt(uint Idx) { return Items[(int)Idx]; }

        public IActionCntrlItem AppendEmpty()
        {
            GtqActionItem item = new GtqActionItem(m_Control, (XmlElement)m_Element.AppendChild(m_Element.OwnerDocument.CreateElement("value")));
            Items.Add(item);
            return item;
        }

        public void Remove(IActionCntrlItem pIItem)
        {
            GtqActionItem item = (GtqActionItem)pIItem;
            Items.Remove(item);
            m_Element.RemoveChild(item.Element);
        }
    }

    internal class GtqActionItem : IActionCntrlItem
    {
        private readonly GtqCntrl m_Control;
        internal readonly XmlElement Element;

        public GtqActionItem(GtqCntrl control, XmlElement element)
        {
            m_Control = control;
            Element = element;
        }

        public string GetValue() { return Element.InnerText; }
        public override string ToString() { return GetValue(); }
        public void SetValue(string Value)
        {
            Element.InnerText = Value;
            m_Control.CheckValue();
        }

        public void SelectValue(IEnumItem pIItem, IEnumItem pIUseargItem)
        {
            SetValue(((IGtqEnumItem)pIItem).GetDisplayValue((IGtqEnumItem)pIUseargItem));
        }

        /// <summary>An empty line or one of the actions of the control's action enum.</summary>
        public bool GetValid()
        {
            GtqEnumItem item, usearg;
            GtqEnum actionEnum = m_Control.ActionEnum;
            return GetValue().Length == 0 || (actionEnum != null && actionEnum.Find(GetValue(), out item, out usearg));
        }

        public void Validate(IGtqEnum pIPredefActnEnum) { throw GtqConfig.NotUsed(); }
        public string GetDescription() { throw GtqConfig.NotUsed(); }
    }
}
