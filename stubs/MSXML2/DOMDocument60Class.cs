// Stand-in for MSXML2.DOMDocument60Class, the DOM document of Microsoft's XML COM library MSXML 6 (msxml6.dll,
// through its tlbimp assembly Interop.MSXML2), which is not available here. It holds the members its callers use and
// hands the work on to System.Xml: loadXML parses with XmlDocument, transformNode applies an XSLT stylesheet with
// System.Xml.Xsl.XslCompiledTransform.
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace MSXML2
{
    public class DOMDocument60Class
    {
        private XmlDocument _document;

        /// <summary>Loading from a string is synchronous here; the flag is kept as MSXML keeps it.</summary>
        public bool async { get; set; } = true;

        /// <summary>Validate against the document's DTD while parsing.</summary>
        public bool validateOnParse { get; set; } = true;

        /// <summary>Resolve external entities and DTDs while parsing.</summary>
        public bool resolveExternals { get; set; }

        /// <summary>Parses the XML text; false (and no document) when it is not well-formed or not valid.</summary>
        public bool loadXML(string bstrXML)
        {
            XmlResolver resolver = resolveExternals ? new XmlUrlResolver() : null;
            var settings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Parse,
                ValidationType = validateOnParse ? ValidationType.DTD : ValidationType.None,
                XmlResolver = resolver,
            };
            var document = new XmlDocument { XmlResolver = resolver };
            try
            {
                using (var reader = XmlReader.Create(new StringReader(bstrXML ?? ""), settings))
                {
                    document.Load(reader);
                }
            }
            catch (XmlException)
            {
                _document = null;
                return false;
            }
            catch (System.Xml.Schema.XmlSchemaException)
            {
                _document = null;
                return false;
            }
            _document = document;
            return true;
        }

        /// <summary>Applies the XSLT stylesheet (a loaded DOMDocument60Class) to this document and returns the result text.</summary>
        public string transformNode(object stylesheet)
        {
            var xslDocument = ((DOMDocument60Class)stylesheet)._document;
            if (_document == null || xslDocument == null)
                throw new XmlException("The document or the stylesheet is not loaded.");
            var transform = new XslCompiledTransform();
            transform.Load(xslDocument);
            var text = new StringWriter();
            var outputSettings = transform.OutputSettings.Clone();
            outputSettings.OmitXmlDeclaration = true;
            using (var writer = XmlWriter.Create(text, outputSettings))
            {
                transform.Transform(_document, writer);
            }
            return text.ToString();
        }
    }
}
