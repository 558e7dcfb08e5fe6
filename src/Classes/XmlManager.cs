/*
 * Looks up localized strings in a per-language XML file under the application's language folder,
 * where the language name names both the folder and the file. The two GetTextFromId overloads
 * stream the file with an XmlTextReader and return the first text node found after a matching
 * element. getStatusMessagesFromId loads the whole file as a DOM instead. No reader or document is
 * cached, so each call reopens the file, and changing Language redirects later lookups.
 */
namespace ImageConverter.Classes
{
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    internal class XmlManager
    {
        /// <summary>
        /// Used as both the folder and file base name; when null or empty, getTextReader yields no
        /// reader and the GetTextFromId overloads report not found.
        /// </summary>
        private string langName;

        public string Language
        {
            get
            {
                return this.langName;
            }
            set
            {
                this.langName = value;
            }
        }

        public XmlManager(string language)
        {
            this.langName = language;
        }
        /// <summary>
        /// Returns the first text node read after the first element named node, e.g. Hello for
        /// &lt;title&gt;Hello&lt;/title&gt;. If no such text follows, the reader runs to the end
        /// and "not found!" is returned; when no reader exists, the result is "not found".
        /// </summary>
        public string GetTextFromId(string node)
        {
            using (XmlTextReader reader = this.getTextReader(node))
            {
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        reader.MoveToElement();
                        if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == node))
                        {
                            while (reader.Read())
                            {
                                reader.MoveToElement();
                                if (reader.NodeType == XmlNodeType.Text)
                                {
                                    return reader.Value;
                                }
                            }
                        }
                    }
                    return "not found!";
                }
            }
            return "not found";
        }

        /// <summary>
        /// The scan is the same as the one-argument overload, except that an element qualifies only
        /// when its first attribute in document order equals id, whatever that attribute's name.
        /// </summary>
        public string GetTextFromId(string node, string id = "")
        {
            using (XmlTextReader reader = this.getTextReader(node))
            {
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        reader.MoveToElement();
                        // The node-name test comes first, so GetAttribute(0) is evaluated only on
                        // elements with the wanted name that have an attribute.
                        if (((reader.NodeType == XmlNodeType.Element) && (reader.Name == node)) && (reader.AttributeCount > 0) && (reader.GetAttribute(0) == id))
                        {
                            while (reader.Read())
                            {
                                reader.MoveToElement();
                                if (reader.NodeType == XmlNodeType.Text)
                                {
                                    return reader.Value;
                                }
                            }
                        }
                    }
                }
            }
            return "not found!";
        }

        /// <summary>
        /// Returns the inner text of the first xml/menu/messages/status element whose id attribute
        /// matches, where a null control_id matches an empty id. It returns null on no match and
        /// also when loading fails, because every exception is caught.
        /// </summary>
        public string getStatusMessagesFromId(string control_id)
        {
            XmlDocument document = new XmlDocument();
            string xmlLanguagePath = getXmlLanguagePath();
            try
            {
                document.Load(xmlLanguagePath);
                XmlNode node = null;
                foreach (XmlNode status in document.SelectNodes("xml/menu/messages/status"))
                {
                    XmlAttribute idAttribute = status.Attributes["id"];
                    if (idAttribute != null && idAttribute.Value == (control_id ?? string.Empty))
                    {
                        node = status;
                        break;
                    }
                }
                if (node != null)
                {
                    return node.InnerText;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The caller owns and disposes the returned reader; a null result leaves the callers'
        /// using blocks with nothing to dispose.
        /// </summary>
        private XmlTextReader getTextReader(string node)
        {
            if (string.IsNullOrEmpty(this.langName) || string.IsNullOrEmpty(node))
            {
                return null;
            }
            if (File.Exists(string.Format("{0}\\{1}.xml", Application.StartupPath + "\\language\\" + this.langName + "\\", this.langName)))
            {
                return new XmlTextReader(string.Format("{0}\\{1}.xml", Application.StartupPath + "\\language\\" + this.langName + "\\", this.langName));
            }
            return null;
        }

        /// <summary>
        /// For language en this yields &lt;StartupPath&gt;\language\en\\en.xml, the same path
        /// getTextReader checks and opens.
        /// </summary>
        private string getXmlLanguagePath()
        {
            return string.Format("{0}\\{1}.xml", Application.StartupPath + "\\language\\" + this.langName + "\\", this.langName);
        }
    }
}
