// Stand-in for the native GTQ configuration server (CoGtqConfig): its configuration blocks (IGtqConfigBlock with
// their controls, IConfigBlockCntrlCont), block containers (IGtqConfigBlockCont: insert from the library, delete, move,
// clear) and library blocks (ILtqConfigBlock), read from <configblock> elements (GtqXml vocabulary: name, id, type,
// <help href idx>, <description>, <statelabel>, <text>/<edit>/<action> controls, <childs>).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

namespace UDEStubs.Gtq
{
    using UDELib;

    internal class LtqBlock : ILtqConfigBlock
    {
        internal readonly XmlElement Element;

        public LtqBlock(XmlElement element)
        {
            Element = element;
        }

        public string GetName() { return Element.GetAttribute("name"); }
        public string GetId() { return Element.GetAttribute("id"); }
        public string GetDescription() { return GtqBlock.ChildText(Element, "description"); }
        CONFIGBLOCKTYPE IConfigBlock.GetType() { return GtqBlock.BlockType(Element); }
        CONFIGBLOCKTYPE ILtqConfigBlock.GetType() { return GtqBlock.BlockType(Element); }
        public bool CanBeChild() { return GtqBlock.CanBeChild(Element); }
        public CONFIGBLOCKVALIDSTATE GetValidState() { return CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_Valid; }
        public string GetInvalidMessage() { return ""; }

        public string GetErrorMsg() { throw GtqConfig.NotUsed(); }
        public void ResetError() { throw GtqConfig.NotUsed(); }
        public uint GetHelpIdx() { throw GtqConfig.NotUsed(); }
        public object GetXmlNode() { throw GtqConfig.NotUsed(); }
    }

    internal class GtqBlock : IGtqConfigBlock, IConfigBlockCntrlCont
    {
        private readonly GtqConfig m_Config;
        private readonly XmlElement m_Element;
        private readonly List<GtqCntrl> m_Controls = new List<GtqCntrl>();
        private readonly GtqBlockCont m_Childs;
        private CONFIGBLOCKVALIDSTATE m_ValidState;

        public GtqBlock(GtqConfig config, GtqBlockCont parentCont, XmlElement element)
        {
            m_Config = config;
            ParentCont = parentCont;
            m_Element = element;

            foreach (XmlNode node in element.ChildNodes)
                if (node.Name == "text" || node.Name == "edit" || node.Name == "action")
                    m_Controls.Add(new GtqCntrl(config, this, (XmlElement)node));
            m_ValidState = GetValidState();

            XmlElement childs = element["childs"];
            if (childs != null)
            {
                m_Childs = new GtqBlockCont(config, this);
                foreach (XmlElement child in childs.SelectNodes("configblock"))
                    m_Childs.Add(new GtqBlock(config, m_Childs, child));
            }
        }

        internal GtqBlockCont ParentCont;

        internal static string ChildText(XmlElement element, string name)
        {
            XmlElement child = element[name];
            return child == null ? "" : child.InnerText;
        }

        internal static CONFIGBLOCKTYPE BlockType(XmlElement element)
        {
            if (element.Name == "separator")
                return CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Separator;
            switch (element.GetAttribute("type"))
            {
                case "child": return CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Child;
                case "compound": return CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Compound;
                case "state": return CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_State;
                default: return CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Root;
            }
        }

        internal static bool CanBeChild(XmlElement element)
        {
            CONFIGBLOCKTYPE type = BlockType(element);
            return type == CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Child || type == CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Compound;
        }

        /// <summary>Writes the block with its controls' present values and its present children.</summary>
        internal void WriteXml(XmlElement parent)
        {
            XmlElement element = (XmlElement)parent.OwnerDocument.ImportNode(m_Element, true);
            XmlElement childs = element["childs"];
            if (childs != null)
            {
                childs.RemoveAll();
                m_Childs.WriteXml(childs);
            }
            parent.AppendChild(element);
        }

        internal bool Contains(GtqBlock block)
        {
            return m_Childs != null && m_Childs.Contains(block);
        }

        /// <summary>
        /// After a value of the block is set: a change of the block's valid state changes the configuration, sent once
        /// the editor's call has returned (the editor builds its blocks anew on it).
        /// </summary>
        internal void ValueSet()
        {
            CONFIGBLOCKVALIDSTATE state = GetValidState();
            if (state != m_ValidState)
            {
                m_ValidState = state;
                if (SynchronizationContext.Current != null)
                    SynchronizationContext.Current.Post(delegate { m_Config.FireChanged(); }, null);
                else
                    m_Config.FireChanged();
            }
            m_Config.FireValueSet(this);
        }

        public string GetName() { return m_Element.GetAttribute("name"); }
        public string GetId() { return m_Element.GetAttribute("id"); }
        public string GetDescription() { return ChildText(m_Element, "description"); }
        public string GetStateLabel() { return ChildText(m_Element, "statelabel"); }
        CONFIGBLOCKTYPE IConfigBlock.GetType() { return BlockType(m_Element); }
        CONFIGBLOCKTYPE IGtqConfigBlock.GetType() { return BlockType(m_Element); }
        public bool CanBeChild() { return CanBeChild(m_Element); }
        public bool HasChilds() { return m_Childs != null; }
        public IGtqConfigBlockCont GetChilds() { return m_Childs; }
        public IGtqConfigBlockCont GetParentCont() { return ParentCont; }

        public string GetHelpFile()
        {
            XmlElement help = m_Element["help"];
            return help == null ? "" : help.GetAttribute("href");
        }

        public uint GetHelpIdx()
        {
            XmlElement help = m_Element["help"];
            uint idx;
            return help != null && uint.TryParse(help.GetAttribute("idx"), out idx) ? idx : 0;
        }

        public CONFIGBLOCKVALIDSTATE GetValidState()
        {
            return GetInvalidMessage().Length == 0 ? CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_Valid : CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_ValueConflict;
        }

        public string GetInvalidMessage()
        {
            List<string> invalid = new List<string>();
            foreach (GtqCntrl control in m_Controls)
                if (!control.GetValid())
                    invalid.Add("invalid value '" + control.ToString() + "' of " + control.GetName());
            return string.Join("; ", invalid.ToArray());
        }

        public uint Size() { return (uint)m_Controls.Count; }
        public IConfigBlockCntrlInfo ElementAt(uint Idx) { return m_Controls[(int)Idx]; }

        public string GetErrorMsg() { return m_Config.GetErrorMsg(); }
        public void ResetError() { m_Config.ResetError(); }
        public object GetXml() { throw GtqConfig.NotUsed(); }
        public void GetScript(ref string pScriptDefines, ref string pScriptBody, ref string pScriptStateMachine) { throw GtqConfig.NotUsed(); }
        public void SetLegacySupport(bool legacySupport) { throw GtqConfig.NotUsed(); }
        public bool GetLegacySupport() { throw GtqConfig.NotUsed(); }
        public void UpdateLegacies() { throw GtqConfig.NotUsed(); }
        public void UpdateConfigBlockControls(IEnum pIEnum) { throw GtqConfig.NotUsed(); }
        public void UpdateConfigBlockControlsFromProperties() { throw GtqConfig.NotUsed(); }
        public void ValidateValues() { throw GtqConfig.NotUsed(); }
        public void Validate() { throw GtqConfig.NotUsed(); }
    }

    internal class GtqBlockCont : IGtqConfigBlockCont
    {
        // The modes of Move, as the editor passes them (IxmeVex.UEC.eMovePos).
        private const uint BEFORE_BLOCK = 0, AFTER_BLOCK = 1, ADD_ON_NEW_PARENT = 2;

        private readonly GtqConfig m_Config;
        private readonly GtqBlock m_ParentBlock;
        private readonly List<GtqBlock> m_Blocks = new List<GtqBlock>();

        public GtqBlockCont(GtqConfig config, GtqBlock parentBlock)
        {
            m_Config = config;
            m_ParentBlock = parentBlock;
        }

        internal void Add(GtqBlock block)
        {
            m_Blocks.Add(block);
        }

        internal bool Contains(GtqBlock block)
        {
            return Flatten().Contains(block);
        }

        private List<GtqBlock> Flatten()
        {
            List<GtqBlock> all = new List<GtqBlock>();
            foreach (GtqBlock block in m_Blocks)
            {
                all.Add(block);
                if (block.HasChilds())
                    all.AddRange(((GtqBlockCont)block.GetChilds()).Flatten());
            }
            return all;
        }

        internal void WriteXml(XmlElement parent)
        {
            foreach (GtqBlock block in m_Blocks)
                block.WriteXml(parent);
        }

        /// <summary>The block of this container that is or holds block, null if none.</summary>
        internal GtqBlock HolderOf(GtqBlock block)
        {
            return m_Blocks.Find(b => b == block || b.Contains(block));
        }

        public IIterator Iterator(bool recursive) { return new GtqIterator(recursive ? Flatten() : m_Blocks); }
        public IGtqConfigBlock ElementAt(IIterator pIIterator) { return (IGtqConfigBlock)pIIterator.ElementAt(); }
        public bool IsEmpty() { return m_Blocks.Count == 0; }
        public int GetIndexOf(IGtqConfigBlock pConfigBlock, bool recursive) { return (recursive ? Flatten() : m_Blocks).IndexOf((GtqBlock)pConfigBlock); }

        /// <summary>Child blocks go into child containers, root blocks into the root one; no block into itself.</summary>
        public bool InsertIsValid(IConfigBlock pConfigBlock)
        {
            GtqBlock block = pConfigBlock as GtqBlock;
            if (block != null && m_ParentBlock != null && (block == m_ParentBlock || block.Contains(m_ParentBlock)))
                return false;
            return m_ParentBlock == null ? pConfigBlock.GetType() != CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_Child : pConfigBlock.CanBeChild();
        }

        public IGtqConfigBlock InsertLibElem(ILtqConfigBlock pLtqConfigBlock, IGtqConfigBlock pPos)
        {
            if (!InsertIsValid(pLtqConfigBlock))
                throw m_Config.Error("'" + pLtqConfigBlock.GetName() + "' cannot be inserted here.");

            int index = pPos == null ? m_Blocks.Count : m_Blocks.IndexOf((GtqBlock)pPos);
            if (index < 0)
                throw m_Config.Error("The insert position is not in this container.");

            GtqBlock block = new GtqBlock(m_Config, this, (XmlElement)((LtqBlock)pLtqConfigBlock).Element.Clone());
            m_Blocks.Insert(index, block);
            m_Config.FireInserted(block);
            return block;
        }

        public void Delete(IGtqConfigBlock pPos)
        {
            GtqBlock block = (GtqBlock)pPos;
            if (!Contains(block))
                throw m_Config.Error("'" + block.GetName() + "' is not in this container.");

            block.ParentCont.m_Blocks.Remove(block);
            m_Config.FireRemoved(block);
        }

        public void Move(IGtqConfigBlock pFromPos, IGtqConfigBlock pToPos, uint Mode = 0)
        {
            GtqBlock from = (GtqBlock)pFromPos;
            GtqBlock to = (GtqBlock)pToPos;
            if (from == to || from.Contains(to))
                throw m_Config.Error("'" + from.GetName() + "' cannot be moved into itself.");

            GtqBlockCont toCont = Mode == ADD_ON_NEW_PARENT ? (GtqBlockCont)to.GetChilds() : to.ParentCont;
            from.ParentCont.m_Blocks.Remove(from);
            if (Mode == ADD_ON_NEW_PARENT)
                toCont.m_Blocks.Add(from);
            else
                toCont.m_Blocks.Insert(toCont.m_Blocks.IndexOf(to) + (Mode == AFTER_BLOCK ? 1 : 0), from);
            from.ParentCont = toCont;
            m_Config.FireChanged();
        }

        public void Clear()
        {
            m_Blocks.Clear();
            m_Config.FireCleared(this);
        }

        public string GetErrorMsg() { return m_Config.GetErrorMsg(); }
        public void ResetError() { m_Config.ResetError(); }
        public IGtqConfigBlock Insert(object pIUnk, IGtqConfigBlock pPos) { throw GtqConfig.NotUsed(); }
        public IGtqConfigBlockCont GetChildCont(IGtqConfigBlock pConfigBlock) { throw GtqConfig.NotUsed(); }
        public void SetLegacySupport(bool legacySupport) { throw GtqConfig.NotUsed(); }
        public bool GetLegacySupport() { throw GtqConfig.NotUsed(); }
    }
}
