/*
 * Builds and parses the XML that stores a GTQ template. The result is a root key holding a
 * description, a fresh GUID, the script from its gtqconfig section onward, and a parameters key
 * with one parameter_N child per parameter plus a count. The static helpers produce the node
 * shapes everything else shares: key nodes marked type="key", value nodes marked type="string",
 * and name/index elements. GTQTemplateParameter describes one parameter and writes or reads its
 * own parameter_N subtree through those helpers. GTQTemplateUseCases holds a set of use-case flags
 * and writes one usecase value per flag it holds, and CreateGTQTemplate puts the parts together in
 * a new XmlDocument.
 */
using System;
using System.Linq;
using System.Xml;
using UDELib;

namespace IxmeVex.UEC
{
    public class GTQTemplateStorage
    {
        #region XMLConstants
        /// <summary>
        /// These are the element names and attribute values of the template layout; writers and
        /// readers both use them, so changing one changes the stored format.
        /// </summary>
        public const string _rootXMLTemplateElement = "gtqtemplate";
        public const string _GTQTemplateContainer = "gtqfile";

        public const string _TemplateUniqueIdentifier = "uniqueidentifier";
        public const string _TemplateUserTitleNode = "usertitle";

        public const string _TemplateParametersNode = "parameters";
        /// <summary>
        /// This composite format string takes the parameter position, giving parameter_0,
        /// parameter_1 and so on; SaveParameterToXML writes each parameter under that name and
        /// ReadParameterFromXML looks it up by the same name.
        /// </summary>
        public const string _TemplateParameterNode = "parameter_{0}";
        public const string _TemplateParameterCount = "parametercount";
        public const string _TemplateParamterIndex = "index";

        public const string _TemplateUseCasesRoot = "traceusecases";
        public const string _TemplateUseCase = "usecase";

        /// <summary>
        /// The type attribute tells container nodes (value "key") apart from leaf text nodes (value
        /// "string").
        /// </summary>
        public const string _TemplateUDEEStgTypeAttribType = "type";
        public const string _TemplateUDEEStgTypeAttribKey = "key";
        public const string _TemplateUDEEStgTypeAttribString = "string";

        /// <summary>
        /// Makes an element of the given node name with name and index attributes, e.g.
        /// ("configblock", "Trace", 3) gives &lt;configblock name="Trace" index="3"/&gt;. The index
        /// is written in decimal, so an unset index appears as 4294967295.
        /// </summary>
        public static XmlElement CreateUDEGTQNameIndexNode(XmlDocument doc, string strNodeType, string localName, uint uiLocalIndex)
        {
            XmlElement nodeIndexName = doc.CreateElement(strNodeType);
            nodeIndexName.SetAttribute("name", localName);
            nodeIndexName.SetAttribute(_TemplateParamterIndex, string.Format("{0}", uiLocalIndex));
            return nodeIndexName;
        }

        /// <summary>
        /// Does the reverse of CreateUDEGTQNameIndexNode, filling both refs from the name and index
        /// attributes. It returns false when the index attribute is missing, non-numeric or outside
        /// the uint range. The name is assigned before the index is parsed, so after a failure
        /// localName may already hold the new value while uiLocalIndex is unchanged. A node that is
        /// not an element leaves both refs as they were and still returns true.
        /// </summary>
        public static bool ReadUDEGTQNameIndexNode(XmlNode node, ref string localName, ref uint uiLocalIndex)
        {
            try
            {
                XmlElement nodeIndexName = node as XmlElement;
                if (nodeIndexName != null)
                {
                    localName = nodeIndexName.GetAttribute("name");

                    string strIndex = nodeIndexName.GetAttribute(_TemplateParamterIndex);
                    // Parses in base 10, e.g. "7" gives 7; a negative or too large value throws,
                    // which the catch below turns into false.
                    uiLocalIndex = Convert.ToUInt32(strIndex, 10);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes a container node, tagged type="key", so that it holds child nodes rather than
        /// text.
        /// </summary>
        public static XmlElement CreateUDEStgKeyNode(XmlDocument doc, string keyName)
        {
            XmlElement keynode = doc.CreateElement(keyName);
            keynode.SetAttribute(_TemplateUDEEStgTypeAttribType, _TemplateUDEEStgTypeAttribKey);
            return keynode;
        }

        /// <summary>
        /// Makes a leaf node, tagged type="string"; callers then set its InnerText.
        /// </summary>
        public static XmlElement CreateUDEStgValueNode(XmlDocument doc, string nodeName)
        {
            XmlElement valuenode = doc.CreateElement(nodeName);
            valuenode.SetAttribute(_TemplateUDEEStgTypeAttribType, _TemplateUDEEStgTypeAttribString);
            return valuenode;
        }

        #endregion

        #region GTQParameter

        /// <summary>
        /// Holds a set of trace use cases as bit flags in one tagTraceUseCaseType value; the
        /// default 0 means no use case.
        /// </summary>
        public class GTQTemplateUseCases
        {
            tagTraceUseCaseType _eTraceUseCaseType;

            public GTQTemplateUseCases(tagTraceUseCaseType eTraceUseCaseType = 0)
            {
                _eTraceUseCaseType = eTraceUseCaseType;
            }

            /// <summary>
            /// Sets or clears the given bits without touching the others, e.g. removing Profiling
            /// from CodeCoverage|Profiling leaves CodeCoverage. Passing several flags at once adds
            /// or removes all of them together.
            /// </summary>
            public void AddRemoveUseCase(tagTraceUseCaseType eTraceUseCaseType, bool bAdd)
            {
                if (bAdd)
                {
                    _eTraceUseCaseType |= eTraceUseCaseType;
                }
                else
                {
                    _eTraceUseCaseType &= ~eTraceUseCaseType;
                }
            }

            public tagTraceUseCaseType Enum
            {
                get { return _eTraceUseCaseType; }
            }

            /// <summary>
            /// Returns true when any bit of the argument is held, so a combined mask passes even if
            /// only one of its flags is set.
            /// </summary>
            public bool SupportUseCase(tagTraceUseCaseType eTraceUseCaseType)
            {
                if ((_eTraceUseCaseType & eTraceUseCaseType) != 0)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Writes a traceusecases key with one usecase child per held flag, checked in a fixed
            /// order: code coverage, profiling, graphical display of program flow, call graph
            /// analysis. Bits outside these four are not written, and an empty set gives a key with
            /// no children.
            /// </summary>
            public XmlElement SaveStateToXML(XmlDocument doc)
            {
                XmlElement RootElement = GTQTemplateStorage.CreateUDEStgKeyNode(doc, _TemplateUseCasesRoot);
                AddSubNode(doc, RootElement, tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage);
                AddSubNode(doc, RootElement, tagTraceUseCaseType.TRACEUSECASETYPE_Profiling);
                AddSubNode(doc, RootElement, tagTraceUseCaseType.TRACEUSECASETYPE_GraphicalDisplayOfProgramFlow);
                AddSubNode(doc, RootElement, tagTraceUseCaseType.TRACEUSECASETYPE_CallGraphAnalysis);
                return RootElement;
            }

            private void AddSubNode(XmlDocument doc, XmlElement RootNode, tagTraceUseCaseType eTraceUseCaseType)
            {
                if (SupportUseCase(eTraceUseCaseType))
                {
                    XmlElement UseCaseNode = GTQTemplateStorage.CreateUDEStgValueNode(doc, _TemplateUseCase);
                    // The stored text is the description the enum helper returns, not the numeric
                    // flag value.
                    UseCaseNode.InnerText = TraceUseCasesEnum.GetTraceUseCasesEnumDescr(eTraceUseCaseType);
                    RootNode.AppendChild(UseCaseNode);
                }
            }
        }

        /// <summary>
        /// Describes one template parameter: its config block, the control element it edits, an
        /// optional text element just before the control that may serve as its label, and its
        /// descriptions. Each index holds c_uiInvalidIndex until it is set.
        /// </summary>
        public class GTQTemplateParameter
        {
            #region data

            /// <summary>
            /// Equals uint.MaxValue and marks an index that was never assigned.
            /// </summary>
            const uint c_uiInvalidIndex = 0xFFFFFFFF;

            protected string _ConfigBlockName;
            protected uint _ConfigBlockIndex = c_uiInvalidIndex;

            protected string _PreviousTextName;
            protected uint _IndexOfPreviousTextName = c_uiInvalidIndex;

            protected string _ElementName;
            protected uint _ElementIndex = c_uiInvalidIndex;

            protected uint _IndexOfCurrentList = c_uiInvalidIndex;

            protected string _ElementDescription;
            protected string _UserDefinedDescription;

            protected CONTROLTYPE _controlType;
            protected bool _bTextIsLabel;

            #endregion

            public GTQTemplateParameter(string strConfigBlockName, uint ConfigBlockIndex)
            {
                _ConfigBlockName = strConfigBlockName;
                _ConfigBlockIndex = ConfigBlockIndex;
            }

            /// <summary>
            /// Goes through the PreviousTextName setter, so a trailing colon is stripped and the
            /// label flag is set; TextName must not be null.
            /// </summary>
            public GTQTemplateParameter(string strConfigBlockName, uint ConfigBlockIndex, string TextName, uint uiTextIndex)
            {
                _ConfigBlockName = strConfigBlockName;
                PreviousTextName = TextName;
                _ConfigBlockIndex = ConfigBlockIndex;
                _IndexOfPreviousTextName = uiTextIndex;
            }

            public string ConfigBlockName
            {
                get
                {
                    return _ConfigBlockName;
                }
            }

            public string PreviousTextName
            {
                get
                {
                    return _PreviousTextName;
                }
                // A text ending in ":" counts as a label, e.g. "Count:" is stored as "Count" with
                // _bTextIsLabel true, while "Count" is stored unchanged with the flag false. A
                // null value throws on EndsWith.
                set
                {
                    _bTextIsLabel = false;
                    _PreviousTextName = value;
                    if (_PreviousTextName.EndsWith(":"))
                    {
                        _PreviousTextName = _PreviousTextName.Substring(0, _PreviousTextName.Length - 1);
                        _bTextIsLabel = true;
                    }
                }
            }

            /// <summary>
            /// Keeps the text element only if it sits directly before the edit control (its index
            /// equals uiEditIndex - 1) and ended with a colon; otherwise it clears the text and
            /// returns false. E.g. an edit at 5 with label "Count:" at 4 returns true, while text
            /// at 3 is dropped. A kept label that was only ":" is empty and returns false.
            /// </summary>
            public bool VerifyPreviouTextElement(uint uiEditIndex)
            {
                if (uiEditIndex - 1 != _IndexOfPreviousTextName || !_bTextIsLabel)
                {
                    ClearTextElement();
                    return false;
                }
                return _PreviousTextName.Length > 0;
            }

            /// <summary>
            /// Resets all text-label state, so PreviousTextName then reads null and
            /// BestParameterDescription skips the label.
            /// </summary>
            public void ClearTextElement()
            {
                _PreviousTextName = null;
                _IndexOfPreviousTextName = c_uiInvalidIndex;
                _bTextIsLabel = false;
            }

            public string ElementName
            {
                get
                {
                    return _ElementName;
                }
                set
                {
                    _ElementName = value;
                }
            }

            public uint ElementIndex
            {
                get
                {
                    return _ElementIndex;
                }
                set
                {
                    _ElementIndex = value;
                }
            }

            public string ElementDescription
            {
                get
                {
                    return _ElementDescription;
                }
                set
                {
                    _ElementDescription = value;
                }
            }

            public string UserDefinedDescription
            {
                get
                {
                    return _UserDefinedDescription;
                }
                set
                {
                    _UserDefinedDescription = value;
                }
            }

            /// <summary>
            /// Chooses the description to show in this order: the user-defined title, then the
            /// label text if the previous text was a label, then the element's own description,
            /// which may be null.
            /// </summary>
            public string BestParameterDescription
            {
                get
                {
                    if (_UserDefinedDescription != null)
                    {
                        return _UserDefinedDescription;
                    }

                    if (_bTextIsLabel)
                    {
                        return _PreviousTextName;
                    }

                    return _ElementDescription;
                }
            }

            public CONTROLTYPE ControlType
            {
                get
                {
                    return _controlType;
                }
                set
                {
                    _controlType = value;
                }
            }

            /// <summary>
            /// The index is stored unsigned; under default unchecked casts the unset marker reads
            /// back as -1, and setting -1 stores the marker.
            /// </summary>
            public int IndexInConfigurationList
            {
                get
                {
                    return (int)_IndexOfCurrentList;
                }
                set
                {
                    _IndexOfCurrentList = (uint)value;
                }
            }

            /// <summary>
            /// Control types other than the four listed give an empty string.
            /// </summary>
            public string ControlTypeString
            {
                get
                {
                    string strType = "";
                    switch (ControlType)
                    {
                        case CONTROLTYPE.CONTROLTYPE_Action: strType = "Action"; break;
                        case CONTROLTYPE.CONTROLTYPE_Edit: strType = "Edit"; break;
                        case CONTROLTYPE.CONTROLTYPE_ParamDefine: strType = "Parameter define"; break;
                        case CONTROLTYPE.CONTROLTYPE_Text: strType = "Text"; break;
                    }
                    return strType;
                }
            }

            /// <summary>
            /// Gives the name of the XML element that holds this parameter's control in
            /// SaveParameterToXML; ReadParameterFromXML looks for edit, action and define.
            /// </summary>
            public string ParameterNodeName
            {
                get
                {
                    string strName = "";
                    switch (ControlType)
                    {
                        case CONTROLTYPE.CONTROLTYPE_Action: strName = "action"; break;
                        case CONTROLTYPE.CONTROLTYPE_Edit: strName = "edit"; break;
                        case CONTROLTYPE.CONTROLTYPE_ParamDefine: strName = "define"; break;
                        case CONTROLTYPE.CONTROLTYPE_Text: strName = "text"; break;
                    }
                    return strName;
                }
            }

            public string TooltipText
            {
                get
                {
                    // A null PreviousTextName is shown as an empty string; String.Format also
                    // renders other null arguments as empty.
                    string ToolTip = String.Format("Config block:\t\t{0}\nParameter name:\t{1}\nText label name:\t\t{2}\nElement name:\t\t{3}\nElement description:\t{4}\nElement type:\t\t{5}",
                                    ConfigBlockName,
                                    BestParameterDescription,
                                    PreviousTextName != null ? PreviousTextName : "",
                                    ElementName,
                                    ElementDescription,
                                    ControlTypeString);
                    return ToolTip;
                }
            }

            /// <summary>
            /// Writes the parameter_N key in this order: a configblock name/index node, then the
            /// control node named after ControlType with optional description and usertitle
            /// children, then an optional text name/index node. Null descriptions or text are left
            /// out rather than written empty. ControlType must be one of the four mapped types so
            /// the control node has a name.
            /// </summary>
            public XmlElement SaveParameterToXML(XmlDocument doc, int iParameterIndex)
            {
                XmlElement Elementkey = GTQTemplateStorage.CreateUDEStgKeyNode(doc, string.Format(_TemplateParameterNode, iParameterIndex));
                XmlElement ConfigBlockNode = GTQTemplateStorage.CreateUDEGTQNameIndexNode(doc, "configblock", _ConfigBlockName, _ConfigBlockIndex);
                Elementkey.AppendChild(ConfigBlockNode);

                XmlElement ElementNode = GTQTemplateStorage.CreateUDEGTQNameIndexNode(doc, this.ParameterNodeName, this._ElementName, this._ElementIndex);

                if (_ElementDescription != null)
                {
                    XmlElement DescriptionNode = doc.CreateElement("description");
                    DescriptionNode.InnerText = _ElementDescription;
                    ElementNode.AppendChild(DescriptionNode);
                }

                if (_UserDefinedDescription != null)
                {
                    XmlElement UserTitleNode = doc.CreateElement(GTQTemplateStorage._TemplateUserTitleNode);
                    UserTitleNode.InnerText = _UserDefinedDescription;
                    ElementNode.AppendChild(UserTitleNode);
                }

                Elementkey.AppendChild(ElementNode);

                if (_PreviousTextName != null)
                {
                    XmlElement TextNode = GTQTemplateStorage.CreateUDEGTQNameIndexNode(doc, "text", _PreviousTextName, _IndexOfPreviousTextName);
                    Elementkey.AppendChild(TextNode);
                }

                return Elementkey;
            }

            /// <summary>
            /// RootNode is expected to be the parameters key holding the parameter_N children. Each
            /// part that is found overwrites its fields, and missing parts leave them as they were;
            /// a missing parameter_N node changes nothing. The method returns true in every case
            /// and does not pass on failures from the name/index reads.
            /// </summary>
            public bool ReadParameterFromXML(XmlNode RootNode, int iParameterIndex)
            {
                XmlNode node = RootNode.SelectSingleNode(String.Format(GTQTemplateStorage._TemplateParameterNode, iParameterIndex));
                if (node != null)
                {
                    XmlNode ConfigBlockNode = node.SelectSingleNode("configblock");
                    if (ConfigBlockNode != null)
                    {
                        GTQTemplateStorage.ReadUDEGTQNameIndexNode(ConfigBlockNode, ref _ConfigBlockName, ref _ConfigBlockIndex);
                    }
                }

                // The control node is searched as edit, then action, then define, and the first
                // one found sets ControlType.
                XmlNode ElementNode = node != null ? node.SelectSingleNode("edit") : null;
                if (ElementNode != null)
                {
                    ControlType = CONTROLTYPE.CONTROLTYPE_Edit;
                }
                else
                {
                    ElementNode = node != null ? node.SelectSingleNode("action") : null;
                    if (ElementNode != null)
                    {
                        ControlType = CONTROLTYPE.CONTROLTYPE_Action;
                    }
                    else
                    {
                        ElementNode = node != null ? node.SelectSingleNode("define") : null;
                        if (ElementNode != null)
                        {
                            ControlType = CONTROLTYPE.CONTROLTYPE_ParamDefine;
                        }
                    }
                }

                if (ElementNode != null)
                {
                    ReadUDEGTQContentTypeNode(ElementNode);
                }

                XmlNode PreviousTextNode = node != null ? node.SelectSingleNode("text") : null;
                if (PreviousTextNode != null)
                {
                    // Writes the fields directly rather than through the PreviousTextName setter,
                    // so no colon is stripped and _bTextIsLabel keeps its previous value.
                    GTQTemplateStorage.ReadUDEGTQNameIndexNode(PreviousTextNode, ref _PreviousTextName, ref _IndexOfPreviousTextName);
                }

                return true;
            }

            /// <summary>
            /// Reads the control's name and index, and only if that succeeds reads its optional
            /// description and usertitle texts; absent children keep the current values.
            /// </summary>
            public bool ReadUDEGTQContentTypeNode(XmlNode node)
            {
                bool bRet = GTQTemplateStorage.ReadUDEGTQNameIndexNode(node, ref _ElementName, ref _ElementIndex);
                if (bRet)
                {
                    XmlNode DescriptionNode = node.SelectSingleNode("description");

                    if (DescriptionNode != null)
                    {
                        _ElementDescription = DescriptionNode.InnerText;
                    }

                    XmlNode UserTitleNode = node.SelectSingleNode(_TemplateUserTitleNode);

                    if (UserTitleNode != null)
                    {
                        _UserDefinedDescription = UserTitleNode.InnerText;
                    }
                }

                return bRet;
            }
        }
        #endregion

        #region Template
        /// <summary>
        /// Builds a new template document. strGTQScript must contain "&lt;gtqconfig&gt;":
        /// everything before it is dropped, and the rest must be well-formed XML, since it becomes
        /// the InnerXml of the gtqfile key. Each call assigns a new GUID, so two templates built
        /// from the same input differ in uniqueidentifier.
        /// </summary>
        public XmlDocument CreateGTQTemplate(String strGTQScript, GTQTemplateParameter[] Parameter, string strDescription)
        {
            // keep the script from the gtqconfig section on
            string strKeyToBeRemove = string.Format("<{0}>", "gtqconfig");
            int indexOfConfiguration = strGTQScript.IndexOf(strKeyToBeRemove);
            // IndexOf returns -1 when the tag is absent, and Substring then throws
            // ArgumentOutOfRangeException.
            string FinalGTQScript = strGTQScript.Substring(indexOfConfiguration);

            // Create XML document to hold parameters
            XmlDocument StorageDoc = new XmlDocument();
            XmlElement RootElement = GTQTemplateStorage.CreateUDEStgKeyNode(StorageDoc, GTQTemplateStorage._rootXMLTemplateElement);
            StorageDoc.AppendChild(RootElement);

            XmlElement DescriptionNode = GTQTemplateStorage.CreateUDEStgValueNode(StorageDoc, "description");
            DescriptionNode.InnerText = strDescription;
            RootElement.AppendChild(DescriptionNode);

            XmlElement UIDValue = GTQTemplateStorage.CreateUDEStgValueNode(StorageDoc, GTQTemplateStorage._TemplateUniqueIdentifier);
            UIDValue.InnerText = Guid.NewGuid().ToString();
            RootElement.AppendChild(UIDValue);

            XmlElement GTQContentElement = GTQTemplateStorage.CreateUDEStgKeyNode(StorageDoc, GTQTemplateStorage._GTQTemplateContainer);
            GTQContentElement.InnerXml = FinalGTQScript;
            RootElement.AppendChild(GTQContentElement);

            XmlElement ParameterParentKey = GTQTemplateStorage.CreateUDEStgKeyNode(StorageDoc, GTQTemplateStorage._TemplateParametersNode);
            RootElement.AppendChild(ParameterParentKey);
            int iActiveParameters = 0;

            // Null entries are skipped without using up an index, so the numbering has no gaps:
            // [p, null, q] gives parameter_0, parameter_1 and a count of 2. The Parameter array
            // itself must not be null.
            foreach (GTQTemplateParameter Parm in Parameter)
            {
                if (Parm != null)
                {
                    XmlElement ParameterKey = Parm.SaveParameterToXML(StorageDoc, iActiveParameters);
                    ParameterParentKey.AppendChild(ParameterKey);
                    iActiveParameters++;
                }
            }
            
            XmlElement ParameterCountNode = GTQTemplateStorage.CreateUDEStgValueNode(StorageDoc, GTQTemplateStorage._TemplateParameterCount);
            // The count node is appended after the parameter children and equals the number of
            // parameters written.
            ParameterCountNode.InnerXml = string.Format("{0}", iActiveParameters);
            ParameterParentKey.AppendChild(ParameterCountNode);

            return StorageDoc;
        }
        #endregion
    }
}
