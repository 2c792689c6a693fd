// Stand-in for the native GTQ configuration server (CoGtqConfig: IGtqConfig, its task IGtqTask/IGtqTaskInfo, its
// library IGtqLibrary and its events _IGtqConfigEvents with IGtqConfigEventsInfo). It reads a GTQ configuration
// (<gtqconfig> with <enums> and <configblocks>, GtqXml vocabulary) and a library (<gtqconfiglib> with <configblock>s),
// keeps the blocks, their controls' values, the enums and the validity as the editor sets them, tells its event sinks
// (advised through IConnectionPointContainer) what changed (a block's new valid state as GtqConfigChanged) and its owner
// which block's values were set, and writes the configuration back as a GTQ script.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Xml;

namespace UDEStubs.Gtq
{
    using UDELib;

    public partial class GtqConfig : IGtqConfig, IGtqTask, IGtqTaskInfo, IGtqLibrary, IGtqConfigEventsInfo, IConnectionPointContainer
    {
        private readonly Dictionary<string, GtqEnum> m_Enums = new Dictionary<string, GtqEnum>();
        private readonly GtqBlockCont m_Blocks;
        private readonly List<LtqBlock> m_Library = new List<LtqBlock>();
        private readonly string m_LibraryName = "";
        private readonly EventConnectionPoint m_Events;
        private string m_ErrorMsg = "";

        private IGtqConfigBlock m_InsertedBlock;
        private IGtqConfigBlock m_RemovedBlock;
        private IGtqConfigBlockCont m_ClearedCont;

        /// <param name="gtqXml">the configuration: &lt;gtqconfig&gt; with &lt;enums&gt; and &lt;configblocks&gt;</param>
        /// <param name="ltqXml">the library of blocks to insert: &lt;gtqconfiglib name&gt; with &lt;configblock&gt;s, or null</param>
        public GtqConfig(string gtqXml, string ltqXml)
        {
            m_Events = new EventConnectionPoint(typeof(_IGtqConfigEvents).GUID, this);
            XmlDocument gtq = new XmlDocument();
            gtq.LoadXml(gtqXml);
            foreach (XmlElement enumElement in gtq.SelectNodes("/gtqconfig/enums/enum"))
                m_Enums[enumElement.GetAttribute("name")] = new GtqEnum(this, enumElement);

            m_Blocks = new GtqBlockCont(this, null);
            foreach (XmlElement block in gtq.SelectNodes("/gtqconfig/configblocks/configblock"))
                m_Blocks.Add(new GtqBlock(this, m_Blocks, block));

            if (ltqXml != null)
            {
                XmlDocument ltq = new XmlDocument();
                ltq.LoadXml(ltqXml);
                m_LibraryName = ltq.DocumentElement.GetAttribute("name");
                foreach (XmlElement block in ltq.SelectNodes("/gtqconfiglib/configblock | /gtqconfiglib/separator"))
                    m_Library.Add(new LtqBlock(block));
            }
        }

        internal static Exception NotUsed()
        {
            return new NotSupportedException("The stand-in GTQ configuration server does not do this.");
        }

        internal GtqEnum FindEnum(string name)
        {
            GtqEnum gtqEnum;
            return name != null && m_Enums.TryGetValue(name, out gtqEnum) ? gtqEnum : null;
        }

        /// <summary>Remembers the error for GetErrorMsg and fails the call, as the server's E_FAIL does.</summary>
        internal Exception Error(string message)
        {
            m_ErrorMsg = message;
            return new COMException(message, unchecked((int)0x80004005));
        }

        #region events

        internal void FireInserted(IGtqConfigBlock block)
        {
            m_InsertedBlock = block;
            Fire(sink => sink.GtqConfigBlockInserted());
        }

        internal void FireRemoved(IGtqConfigBlock block)
        {
            m_RemovedBlock = block;
            Fire(sink => sink.GtqConfigBlockRemoved());
        }

        internal void FireCleared(IGtqConfigBlockCont cont)
        {
            m_ClearedCont = cont;
            Fire(sink => sink.GtqConfigBlockContCleared());
        }

        internal void FireInvalidParameterValues()
        {
            Fire(sink => sink.GtqInvalidParameterValues());
        }

        internal void FireChanged()
        {
            Fire(sink => sink.GtqConfigChanged());
        }

        /// <summary>Raised with the name and index of the top-level block when a value of it or of its children is set.</summary>
        internal event Action<string, uint> ConfigBlockValueSet;

        internal void FireValueSet(GtqBlock block)
        {
            GtqBlock holder = m_Blocks.HolderOf(block);
            if (holder != null && ConfigBlockValueSet != null)
                ConfigBlockValueSet(holder.GetName(), (uint)m_Blocks.GetIndexOf(holder, false));
        }

        private void Fire(Action<_IGtqConfigEvents> evt)
        {
            foreach (_IGtqConfigEvents sink in m_Events.Sinks<_IGtqConfigEvents>())
                evt(sink);
        }

        public IGtqConfigBlock GetInsertedConfigBlock() { return m_InsertedBlock; }
        public IGtqConfigBlock GetRemovedConfigBlock() { return m_RemovedBlock; }
        public IGtqConfigBlockCont GetClearedConfigBlockCont() { return m_ClearedCont; }
        public IGtqEnumItem GetChangedValue() { throw NotUsed(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            EventConnectionPoint.Find(riid, out ppCP, m_Events);
        }

        /// <summary>
        /// This stub throws NotSupportedException, where a COM connection point container returns
        /// an enumerator over its connection points. The _IGtqConfigEvents sinks can therefore
        /// connect only through FindConnectionPoint.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw NotUsed(); }

        #endregion

        #region IGtqConfig

        public IGtqLibrary Library() { return this; }
        public IGtqTask Task() { return this; }
        public void ValidateConfig() { throw NotUsed(); }

        #endregion

        #region IGtqTask, IGtqTaskInfo

        public string GetErrorMsg() { return m_ErrorMsg; }
        public void ResetError() { m_ErrorMsg = ""; }

        public IGtqConfigBlockCont GetConfigBlockCont() { return m_Blocks; }
        public bool IsEmpty() { return m_Blocks.IsEmpty(); }

        /// <summary>The configuration as it stands, as a GTQ script (&lt;gtqconfig&gt; with its enums and blocks).</summary>
        public string GetScript()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("gtqconfig");
            doc.AppendChild(root);
            XmlElement blocks = doc.CreateElement("configblocks");
            root.AppendChild(blocks);
            m_Blocks.WriteXml(blocks);
            return doc.OuterXml;
        }

        public IGtqEnum GetActionEnum(string Name) { return FindEnum(Name); }
        public IEnum FetchEnum(string Name) { throw NotUsed(); }
        public IEnumCont Enums() { return new GtqEnumCont(this); }

        public void SetTask(object pIUnk) { throw NotUsed(); }
        public void GetTask(ref object ppIUnk) { throw NotUsed(); }
        public void ClearTask() { throw NotUsed(); }
        public DIUDEStringCollection GetConfigBlockCntrlValues(CNTRLVALUETYPE valType) { throw NotUsed(); }
        public bool GetDirty() { throw NotUsed(); }
        public void SetDirty(bool dirty) { throw NotUsed(); }
        public void ValidateValues() { throw NotUsed(); }
        public void Validate() { throw NotUsed(); }
        public void UpdateFromLibrary() { throw NotUsed(); }
        public void AllocateStateID(ref int pStateID) { throw NotUsed(); }
        public void ReleaseStateID(int stateID) { throw NotUsed(); }
        public string GetStateLabel(int stateID) { throw NotUsed(); }
        public void PrepareInsertLibElem() { throw NotUsed(); }
        public void FinalizeInsertLibElem(int hRes) { throw NotUsed(); }
        public void FetchDefines() { throw NotUsed(); }
        public void AddRefEnum(string Name) { throw NotUsed(); }
        public void ReleaseEnum(string Name) { throw NotUsed(); }
        IGtqParamInfoCont IGtqTaskInfo.Defines() { throw NotUsed(); }
        public void AddLocalSite(string wszLocalSite) { throw NotUsed(); }
        public void ClearLocalSiteMap() { throw NotUsed(); }
        public void MakeGlobal(IGtqParamInfo pIGtqParamInfo) { throw NotUsed(); }
        public void ReleaseGlobal(IGtqParamInfo pIGtqParamInfo) { throw NotUsed(); }
        public IGtqParamInfo FindGlobal(string Name) { throw NotUsed(); }
        public void ExistsConfigBlockID(string ID) { throw NotUsed(); }
        public void SetLegacySupport(bool legacySupport) { throw NotUsed(); }
        public bool GetLegacySupport() { throw NotUsed(); }
        public void UpdateConfigBlockControls(IEnum pIEnum) { throw NotUsed(); }
        public void CleanTask() { throw NotUsed(); }
        public void CleanConfigBlock(IConfigBlock pIConfigBlock) { throw NotUsed(); }
        public string GetLibraryHelpFile() { throw NotUsed(); }
        public string GetLibraryName() { throw NotUsed(); }
        public int GetLibraryVersionMajor() { throw NotUsed(); }
        public int GetLibraryVersionMinor() { throw NotUsed(); }
        public IGtqVariableCont Variables() { throw NotUsed(); }
        public string UpdateLegacyItemValue(string legacyValue) { throw NotUsed(); }
        public string UpdateLegacyEnum(string legacyEnum) { throw NotUsed(); }
        public void SetConflictInfo(GTQCONFIGMESSAGE Msg) { throw NotUsed(); }
        public GTQCONFIGMESSAGE GetConflictInfo() { throw NotUsed(); }

        #endregion

        #region IGtqLibrary

        public uint Size() { return (uint)m_Library.Count; }
        public ILtqConfigBlock ElementAt(uint Idx) { return m_Library[(int)Idx]; }
        public string GetName() { return m_LibraryName; }

        public void SetLibrary(object pIUnk) { throw NotUsed(); }
        IGtqParamInfoCont IGtqLibrary.Defines() { throw NotUsed(); }
        public string GetHelpFile() { throw NotUsed(); }
        public uint GetHelpIdx() { throw NotUsed(); }
        public bool IsHelpAvailable(ILtqConfigBlock pConfigBlock) { throw NotUsed(); }
        public int GetVersionMajor() { throw NotUsed(); }
        public int GetVersionMinor() { throw NotUsed(); }
        public bool Valid { get { throw NotUsed(); } set { throw NotUsed(); } }

        #endregion
    }
}
