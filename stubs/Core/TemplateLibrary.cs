// Stand-in for the debugger core's trace use-case template library and the template collections it hands to the
// trace windows: templates (description, trace type, MCU family, supported use cases, XML content, and the GTQ
// trace configuration of their parameters, kept by the GTQ configuration server stand-in) kept in memory for the
// session; the default library holds a few templates. Deleting removes a template from the library and from the
// collections handed out; exporting writes the template with its present GTQ configuration into the library's export
// directory (the core would ask for the file). The collections tell the sinks advised to them (the trace windows'
// _UECUseCaseTemplateCollectionEvents) of a deleted template and of the values set in a template's configuration.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using UDELib;
using UDEStubs.Gtq;

namespace UDEStubs
{
    /// <summary>One template of the library.</summary>
    public class TraceTemplate : IUECUseCaseTraceTemplateInfo, IUseCaseTemplateGTQInterface
    {
        private TraceTemplateLibrary _Library;

        public string Name;
        public string Trace;
        public string Family;
        public string Created;
        public tagTraceUseCaseType UseCases;
        public GtqConfig Config;

        public TraceTemplate(TraceTemplateLibrary library)
        {
            _Library = library;
        }

        public string Description { get { return Name; } }
        public string FileName { get { return Name.Replace(' ', '_') + ".xml"; } }
        public string CreationDate { get { return Created; } }
        public string traceType { get { return Trace; } }
        public string MCUFamily { get { return Family; } }

        public bool DeleteTemplate()
        {
            return _Library.Delete(this);
        }

        /// <summary>Writes the template, its GTQ configuration as it stands inside.</summary>
        public bool ExportTemplateFromLibrary(int WindowHandle, bool bDeleteFromLib)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("UECTemplate");
            root.SetAttribute("name", Name);
            root.SetAttribute("trace", Trace);
            root.SetAttribute("family", Family);
            root.SetAttribute("usecases", ((int)UseCases).ToString());
            doc.AppendChild(root);
            XmlDocument script = new XmlDocument();
            script.LoadXml(Config.GetScript());
            root.AppendChild(doc.ImportNode(script.DocumentElement, true));
            Directory.CreateDirectory(_Library.ExportDirectory);
            doc.Save(Path.Combine(_Library.ExportDirectory, FileName));
            if (bDeleteFromLib)
                DeleteTemplate();
            return true;
        }

        // the template's parameters as a GTQ configuration, shown in the trace windows' template pages
        public object GetUEC() { return Config; }
        public bool IsParameterConfigObjAvailable { get { return Config != null; } }
        IGtqConfigBlockCont IUseCaseTemplateGTQInterface.GetParameterConfigBlockCont() { throw new NotImplementedException(); }

        string IUECUseCaseTraceTemplateInfo.UniqueIdentifier { get { throw new NotImplementedException(); } }
        tagTraceUseCaseType IUECUseCaseTraceTemplateInfo.SupportedUseCases { get { throw new NotImplementedException(); } }
        int IUECUseCaseTraceTemplateInfo.NoOfSupportedMCUTypes { get { throw new NotImplementedException(); } }
        string IUECUseCaseTraceTemplateInfo.this[int lIndex] { get { throw new NotImplementedException(); } }
        bool IUECUseCaseTraceTemplateInfo.TemplateFromLibrary { get { throw new NotImplementedException(); } }
        bool IUECUseCaseTraceTemplateInfo.AddTemplateToLibrary(bool bDeleteTemplateStorage) { throw new NotImplementedException(); }
        bool IUECUseCaseTraceTemplateInfo.SaveAsTemplate(int WindowHandle, string wszNewTemplatePath, bool bAskUser) { throw new NotImplementedException(); }
        object IUECUseCaseTraceTemplateInfo.MCUFamilyMemberSelectObj { get { throw new NotImplementedException(); } }
    }

    /// <summary>The templates of the library, as the template management sees them.</summary>
    public class TraceTemplateInfoCollection : IUECUseCaseTraceTemplateInfoCollection
    {
        private List<TraceTemplate> _Templates;

        public TraceTemplateInfoCollection(List<TraceTemplate> templates)
        {
            _Templates = templates;
        }

        public int NoOfTemplates { get { return _Templates.Count; } }
        IUECUseCaseTraceTemplateInfo IUECUseCaseTraceTemplateInfoCollection.this[int lIndex] { get { return _Templates[lIndex]; } }
        string IUECUseCaseTraceTemplateInfoCollection.get_InitialTemplateLoadPath(int lIndex) { throw new NotImplementedException(); }
    }

    /// <summary>The template library.</summary>
    public class TraceTemplateLibrary : IUECUseCaseTraceTemplateLibrary
    {
        public List<TraceTemplate> Templates = new List<TraceTemplate>();
        internal List<TraceTemplateCollection> Collections = new List<TraceTemplateCollection>();
        public string ExportDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "UECTemplates");

        public object TemplateInfoCollection { get { return new TraceTemplateInfoCollection(Templates); } }
        /// <summary>The library kept in memory can always be changed.</summary>
        public bool LibraryReadOnly { get { return false; } }

        public TraceTemplate Add(string strName, string strTrace, string strFamily, tagTraceUseCaseType eUseCases)
        {
            TraceTemplate template = new TraceTemplate(this) { Name = strName, Trace = strTrace, Family = strFamily, UseCases = eUseCases, Created = DateTime.Now.ToString("yyyy-MM-dd") };
            template.Config = GtqConfig.Sample();
            template.Config.ConfigBlockValueSet += (strBlockName, uiBlockIndex) => Collections.ForEach(c => c.ConfigBlockValueSet(template, strBlockName, uiBlockIndex));
            Templates.Add(template);
            return template;
        }

        internal bool Delete(TraceTemplate template)
        {
            if (!Templates.Remove(template))
                return false;
            Collections.ForEach(c => c.TemplateDeleted(template));
            return true;
        }

        /// <summary>A library with a few templates.</summary>
        public static TraceTemplateLibrary CreateDefault()
        {
            TraceTemplateLibrary library = new TraceTemplateLibrary();
            library.Add("Code coverage of all functions", "MCDS", "TC27x", tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage);
            library.Add("Function profiling", "MCDS", "TC27x", tagTraceUseCaseType.TRACEUSECASETYPE_Profiling);
            library.Add("Coverage and profiling of the application", "MCDS", "TC39x", tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage | tagTraceUseCaseType.TRACEUSECASETYPE_Profiling);
            return library;
        }
    }

    /// <summary>The templates of the library for one use case, handed to a trace window.</summary>
    public class TraceTemplateCollection : IUECUseCaseTraceTemplateCollection
    {
        private List<TraceTemplate> _Templates = new List<TraceTemplate>();
        private List<_UECUseCaseTemplateCollectionEvents> _Sinks = new List<_UECUseCaseTemplateCollectionEvents>();

        /// <summary>The template whose parameter view the core opened in the window of the collection.</summary>
        internal string ParameterView;

        public TraceTemplateCollection(TraceTemplateLibrary library, tagTraceUseCaseType eUseCase)
        {
            foreach (TraceTemplate template in library.Templates)
            {
                if ((template.UseCases & eUseCase) != 0)
                    _Templates.Add(template);
            }
            library.Collections.Add(this);
        }

        public void Advise(_UECUseCaseTemplateCollectionEvents sink) { _Sinks.Add(sink); }
        public void Unadvise(_UECUseCaseTemplateCollectionEvents sink) { _Sinks.Remove(sink); }

        /// <summary>A deleted template leaves the collection; its parameter view closes and its setup is disconnected.</summary>
        internal void TemplateDeleted(TraceTemplate template)
        {
            if (!_Templates.Remove(template))
                return;
            foreach (_UECUseCaseTemplateCollectionEvents sink in _Sinks.ToArray())
            {
                if (template.Description == ParameterView)
                {
                    sink.NotifyTraceUseCaseTemplateCloseParameterView();
                    sink.NotifyTraceUseCaseTemplateSetupDisconnect();
                }
                sink.NotifyTraceUseCaseTemplateCollectionSettingsChanged();
            }
        }

        /// <summary>A value of a block of the template's configuration was set: the parameter view of it refreshes the block.</summary>
        internal void ConfigBlockValueSet(TraceTemplate template, string strBlockName, uint uiBlockIndex)
        {
            if (template.Description == ParameterView)
                foreach (_UECUseCaseTemplateCollectionEvents sink in _Sinks.ToArray())
                    sink.NotifyTraceUseCaseTemplateConfigBlockRefresh(strBlockName, uiBlockIndex);
        }

        public int Count { get { return _Templates.Count; } }
        object IUECUseCaseTraceTemplateCollection.this[int lIndex] { get { return _Templates[lIndex]; } }
        public string get_Description(int lIndex) { return _Templates[lIndex].Description; }
        int IUECUseCaseTraceTemplateCollection.FindTemplatesOfUseCase(tagTraceUseCaseType eUseCasetypes) { throw new NotImplementedException(); }
        object IUECUseCaseTraceTemplateCollection._NewEnum { get { throw new NotImplementedException(); } }
    }
}
