// Stand-in for the native GTQ configuration server (CoGtqConfig): its enums (IGtqEnum, IGtqEnumItem, IEnumCont) and
// its iterator (IIterator), read from the <enums> section of a GTQ configuration (GtqXml vocabulary:
// <enum name><item name value><usearg>enum name</usearg></item><separator/></enum>).
using System;
using System.Collections.Generic;
using System.Xml;

namespace UDEStubs.Gtq
{
    using UDELib;

    /// <summary>Iterator over a snapshot of a list.</summary>
    internal class GtqIterator : IIterator
    {
        private readonly List<object> m_Items;
        private int m_Pos;

        public GtqIterator(IEnumerable<object> items)
        {
            m_Items = new List<object>(items);
        }

        public void SetBegin() { m_Pos = 0; }
        public void Next() { m_Pos++; }
        public bool IsEnd() { return m_Pos >= m_Items.Count; }
        public object ElementAt() { return IsEnd() ? null : m_Items[m_Pos]; }
    }

    internal class GtqEnumItem : IGtqEnumItem, IEnumItemUseargCont
    {
        private readonly string m_Name;
        private readonly string m_Value;
        private readonly bool m_IsSeparator;
        private readonly List<string> m_Useargs = new List<string>();

        public GtqEnumItem(XmlElement item)
        {
            m_IsSeparator = item.Name == "separator";
            m_Name = item.GetAttribute("name");
            m_Value = item.HasAttribute("value") ? item.GetAttribute("value") : m_Name;
            foreach (XmlElement usearg in item.SelectNodes("usearg"))
                m_Useargs.Add(usearg.InnerText);
        }

        public string GetName() { return m_Name; }
        public string GetValue() { return m_Value; }
        public bool GetIsSeparator() { return m_IsSeparator; }
        public bool GetIsEnabled() { return true; }

        public string GetDisplayValue(IGtqEnumItem pIUseargItem)
        {
            return pIUseargItem == null ? m_Name : m_Name + "(" + pIUseargItem.GetName() + ")";
        }

        public string GetFormatedValue(IGtqEnumItem pIUseargItem) { throw GtqConfig.NotUsed(); }

        public string GetAliasValue(string Alias) { throw GtqConfig.NotUsed(); }

        uint IEnumItemUseargCont.Size() { return (uint)m_Useargs.Count; }
        string IEnumItemUseargCont.ElementAt(uint Idx) { return m_Useargs[(int)Idx]; }
    }

    internal class GtqEnum : IGtqEnum
    {
        private readonly GtqConfig m_Config;
        private readonly string m_Name;
        private readonly List<GtqEnumItem> m_Items = new List<GtqEnumItem>();

        public GtqEnum(GtqConfig config, XmlElement enumElement)
        {
            m_Config = config;
            m_Name = enumElement.GetAttribute("name");
            foreach (XmlNode node in enumElement.ChildNodes)
                if (node is XmlElement && (node.Name == "item" || node.Name == "separator"))
                    m_Items.Add(new GtqEnumItem((XmlElement)node));
        }

        internal IEnumerable<GtqEnumItem> Items { get { return m_Items; } }

        /// <summary>The item (with its use-arg item, if any) whose display value is text.</summary>
        internal bool Find(string text, out GtqEnumItem item, out GtqEnumItem usearg)
        {
            foreach (GtqEnumItem candidate in m_Items)
            {
                if (candidate.GetIsSeparator())
                    continue;
                if (candidate.GetDisplayValue(null) == text)
                {
                    item = candidate; usearg = null; return true;
                }
                IEnumItemUseargCont useargs = candidate;
                for (uint i = 0; i < useargs.Size(); i++)
                {
                    GtqEnum useargEnum = m_Config.FindEnum(useargs.ElementAt(i));
                    if (useargEnum != null)
                        foreach (GtqEnumItem useargItem in useargEnum.Items)
                            if (candidate.GetDisplayValue(useargItem) == text)
                            {
                                item = candidate; usearg = useargItem; return true;
                            }
                }
            }
            item = null; usearg = null;
            return false;
        }

        public string GetName() { return m_Name; }
        public IIterator Iterator() { return Iterator(false); }
        public IIterator Iterator(bool enabledOnly) { return new GtqIterator(m_Items); }
        public IEnumItem ElementAt(IIterator pIIterator) { return (IEnumItem)pIIterator.ElementAt(); }
        public IEnumItem GetDefault() { throw GtqConfig.NotUsed(); }
        public bool ItemOnly { get { throw GtqConfig.NotUsed(); } }

        // The stand-in's enums have no conditions: every item stays enabled.
        public void EvalConditions() { }

        public object GetXml() { throw GtqConfig.NotUsed(); }
        public void UpdateItem(object pIConfigBlockCntrlInfo, string Name, string Value) { throw GtqConfig.NotUsed(); }
        public void DeleteItem(object pIUnk) { throw GtqConfig.NotUsed(); }
        public IEnumItem Append(string Name, string Value) { throw GtqConfig.NotUsed(); }
        public void Find(string valueStr, out IGtqEnumItem ppIItem, ref int pItemIdx, out IGtqEnumItem ppIUseargItem) { throw GtqConfig.NotUsed(); }
        public void FindAlternativeItem(IGtqEnumItem pIItem, out IGtqEnumItem ppIItem, out int pItemIdx) { throw GtqConfig.NotUsed(); }
    }

    internal class GtqEnumCont : IEnumCont
    {
        private readonly GtqConfig m_Config;

        public GtqEnumCont(GtqConfig config)
        {
            m_Config = config;
        }

        public IEnum Find(string Name) { return m_Config.FindEnum(Name); }
    }
}
