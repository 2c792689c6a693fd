// Stand-in for the debugger core's trace use-case template library and the template collections it hands to the
// trace windows: templates (description, trace type, MCU family, supported use cases, XML content, and the GTQ
// trace configuration of their parameters, kept by the GTQ configuration server stand-in) kept in memory for the
// session; the default library holds a few templates. Deleting removes a template from the library;
// exporting writes its XML content into the library's export directory (the core would ask for the file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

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
        public string Xml;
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
            return _Library.Templates.Remove(this);
        }

        public bool ExportTemplateFromLibrary(int WindowHandle, bool bDeleteFromLib)
        {
            Directory.CreateDirectory(_Library.ExportDirectory);
            File.WriteAllText(Path.Combine(_Library.ExportDirectory, FileName), Xml, Encoding.UTF8);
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
        public string ExportDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "UECTemplates");

        public object TemplateInfoCollection { get { return new TraceTemplateInfoCollection(Templates); } }
        /// <summary>The library kept in memory can always be changed.</summary>
        public bool LibraryReadOnly { get { return false; } }

        public TraceTemplate Add(string strName, string strTrace, string strFamily, tagTraceUseCaseType eUseCases)
        {
            TraceTemplate template = new TraceTemplate(this) { Name = strName, Trace = strTrace, Family = strFamily, UseCases = eUseCases, Created = DateTime.Now.ToString("yyyy-MM-dd") };
            template.Config = GtqConfig.Sample();
            template.Xml = String.Format("<UECTemplate name=\"{0}\" trace=\"{1}\" family=\"{2}\" usecases=\"{3}\" />", strName, strTrace, strFamily, (int)eUseCases);
            Templates.Add(template);
            return template;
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

        public TraceTemplateCollection(TraceTemplateLibrary library, tagTraceUseCaseType eUseCase)
        {
            foreach (TraceTemplate template in library.Templates)
            {
                if ((template.UseCases & eUseCase) != 0)
                    _Templates.Add(template);
            }
        }

        public int Count { get { return _Templates.Count; } }
        object IUECUseCaseTraceTemplateCollection.this[int lIndex] { get { return _Templates[lIndex]; } }
        public string get_Description(int lIndex) { return _Templates[lIndex].Description; }
        int IUECUseCaseTraceTemplateCollection.FindTemplatesOfUseCase(tagTraceUseCaseType eUseCasetypes) { throw new NotImplementedException(); }
        object IUECUseCaseTraceTemplateCollection._NewEnum { get { throw new NotImplementedException(); } }
    }
}
