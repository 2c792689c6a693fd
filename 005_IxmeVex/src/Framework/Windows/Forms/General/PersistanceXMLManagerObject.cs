/*
 * Moves objects to and from a storage object as XML strings keyed by node name. Deserialize looks
 * up the node named after the type's Name and reads it with XmlSerializer. Serialize writes the
 * object, strips the declaration and stores the root element under its element name. By
 * XmlSerializer default that element name is the type name, so the two calls meet on the same key.
 * After Dispose, Deserialize returns null and Serialize returns false.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Text;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class PersistanceXMLManagerObject : IDisposable
    {
        private PersistStateStgObject _storageObj = null;

        public PersistanceXMLManagerObject(PersistStateStgObject storageObj)
        {
            _storageObj = storageObj;
        }
        public object Deserialize(Type type)
        {
            XmlSerializer            xmlSerializer = new XmlSerializer(type);
            if ((xmlSerializer != null) && (_storageObj != null))
            {
                XmlDocument      xmlDocument = new XmlDocument();
                XmlNode          xmlNode     = xmlDocument.CreateNode(XmlNodeType.Element, type.Name, "");
                // The element node is built only to obtain its name, which equals type.Name.
                string           strPersistanceStream = _storageObj.LoadPersistanceNode(xmlNode.Name);

                if (strPersistanceStream != null && strPersistanceStream.Length > 0)
                {
                    XmlTextReader xmlReader = new XmlTextReader(new StringReader(strPersistanceStream));
                    // DTDs are skipped and no resolver is set, so external entities are not
                    // fetched.
                    xmlReader.DtdProcessing = DtdProcessing.Ignore;
                    xmlReader.XmlResolver = null;
                    if ((xmlSerializer != null) && (xmlReader != null))
                    {
                        // Exceptions from XmlSerializer.Deserialize are not caught here and reach
                        // the caller.
                        return xmlSerializer.Deserialize(xmlReader);
                    }
                }
            }
            return null;
        }

        public bool Serialize(object serializeObj) 
        {
            try
            {
                // Only XmlException is caught below; any other exception propagates.
                XmlSerializer xmlSerializer = new XmlSerializer(serializeObj.GetType());
                if (xmlSerializer != null && _storageObj != null)
                {
                    MemoryStream         memoryStream = new MemoryStream(); 
                    XmlTextWriter        xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8); 

                    xmlSerializer.Serialize(xmlTextWriter, serializeObj); 
                    // Closing the writer flushes it, and MemoryStream.ToArray still works after
                    // Close.
                    xmlTextWriter.Close(); 
                    memoryStream.Close();

                    UTF8Encoding encoding = new UTF8Encoding();
                    String docst = encoding.GetString(memoryStream.ToArray());

                    // we need to remove the all the XML header encoding information
                    XmlDocument xmlDoc = new XmlDocument();
                    // Encoding.UTF8 writes a byte-order mark, which GetString keeps as the first
                    // character, so Substring(1) drops it before parsing.
                    xmlDoc.LoadXml(docst.Substring(1));

                    // extract the saved node from the XML buffer
                    XmlNode node = xmlDoc.ChildNodes[1];

                    // create an empty node
                    XmlNode newNode = (new XmlDocument()).CreateNode(XmlNodeType.Element, node.Name, "");
                    // insert extracted XML node
                    newNode.InnerXml = node.InnerXml;

                    if (newNode != null)
                    {
                        // Returns whatever the storage reports; the base PersistStateStgObject
                        // always returns false.
                        return _storageObj.SavePersistanceNode(newNode.Name, newNode.OuterXml);
                    }   
                }
            }
            catch (XmlException)
            {

            }
            return false;
        }

        /// <summary>
        /// Only drops the storage reference; the storage object itself is not disposed.
        /// </summary>
        public void Dispose()
        {
            if (_storageObj != null)
            {
                // release no longer needed
                _storageObj = null;
            }
        }
    }
}
