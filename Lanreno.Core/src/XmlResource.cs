/*
 * Reads a .resx resource family (the neutral file plus its culture-suffixed siblings in one
 * directory) into in-memory maps and writes it back out. Load keeps the neutral document as a
 * template with its data elements removed. It records each entry's text per language in
 * DataLanguageMap and each entry's XML attributes in AttributeMap. Save deletes the family's
 * culture files, then for each language clones the template, appends data elements rebuilt from
 * both maps, and writes the neutral or culture file. Load must run before Save, because Save
 * clones the stored template.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace Lanreno.Core
{
    public class XmlResource
    {
        private XmlDocument m_xmlDocument;
        /// <summary>
        /// Group 1 is the lazily matched base name and group 2 an optional culture suffix. For
        /// example, "Form1.de-DE.resx" gives "Form1" and "de-DE", while "Form1.resx" gives "Form1"
        /// and an empty group 2.
        /// </summary>
        private static readonly Regex s_localResourceFileRegex = new Regex(@"^(.*?)(?:\.([a-zA-Z]{2}(?:-[a-zA-Z]{2})?))?\.resx", RegexOptions.IgnoreCase);

        /// <summary>
        /// Maps a data name to its attribute name/value pairs, including "name" itself, so Save can
        /// recreate each data element's attributes.
        /// </summary>
        public SortedDictionary<string, SortedDictionary<string, string>> AttributeMap { get; private set; }
        /// <summary>
        /// Maps a language key to data names and their value text. The empty key is the neutral
        /// file; other keys are culture suffixes such as "fr" or "de-DE".
        /// </summary>
        public SortedDictionary<string, SortedDictionary<string, string>> DataLanguageMap { get; private set; }
        public bool Loaded
        {
            get { return m_xmlDocument != null; }
        }

        public XmlResource()
        {
            DataLanguageMap = new SortedDictionary<string, SortedDictionary<string, string>>();
            AttributeMap = new SortedDictionary<string, SortedDictionary<string, string>>();
        }

        public void Clear()
        {
            m_xmlDocument = null;
            AttributeMap.Clear();
            DataLanguageMap.Clear();
        }

        public void Load(string path)
        {
            // Discards the previous load so that entries from another resource family do not
            // linger in the maps.
            this.Clear();
            string resourceDir = Path.GetDirectoryName(path);
            string resourceFile = Path.GetFileName(path);
            if (!s_localResourceFileRegex.IsMatch(resourceFile))
            {
                throw new System.ArgumentException("Not an XML resource", "path");
            }
            Match m = s_localResourceFileRegex.Match(resourceFile);
            string resource = m.Groups[1].Value;
            m_xmlDocument = new XmlDocument();
            // The neutral file is always the one loaded, even when the path names a culture file:
            // "Form1.de-DE.resx" loads "Form1.resx".
            m_xmlDocument.Load(Path.Combine(resourceDir, string.Format("{0}.resx", resource)));

            SortedDictionary<string, string> defaultMap = new SortedDictionary<string, string>();
            DataLanguageMap[""] = defaultMap;
            XmlElement root = m_xmlDocument.DocumentElement;
            foreach (XmlElement node in root.SelectNodes("data"))
            {
                // Each data element needs a name attribute and a value child; if either is
                // missing, a NullReferenceException is thrown.
                string dataName = node.Attributes["name"].Value;
                defaultMap[dataName] = node.SelectSingleNode("value").InnerText;
                var attributeMap = new SortedDictionary<string, string>();
                AttributeMap[dataName] = attributeMap;
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    attributeMap[attribute.Name] = attribute.Value;
                }
                // Removing the data elements leaves the non-data content of the neutral file as
                // the template that Save refills.
                root.RemoveChild(node);
            }
            // The wildcard also matches other bases, such as "Form1.Extra.de.resx". The regex
            // check below rejects these because their group 1 is "Form1.Extra".
            foreach (string resxFile in Directory.GetFiles(resourceDir, string.Format("{0}.*.resx", resource)))
            {
                Match curMatch = s_localResourceFileRegex.Match(Path.GetFileName(resxFile));
                if (curMatch.Success && string.Equals(curMatch.Groups[1].Value, resource, System.StringComparison.OrdinalIgnoreCase))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(resxFile);
                    string dataLanguage = curMatch.Groups[2].Value;
                    SortedDictionary<string, string> dataLanguageMap = new SortedDictionary<string, string>();
                    DataLanguageMap[dataLanguage] = dataLanguageMap;
                    foreach (XmlElement node in xmlDocument.SelectNodes("root/data"))
                    {
                        string dataName = node.Attributes["name"].Value;
                        dataLanguageMap[dataName] = node.SelectSingleNode("value").InnerText;
                        // Attributes from the neutral file take precedence. A name found only in
                        // culture files takes its attributes from the first such file read.
                        if (!AttributeMap.ContainsKey(dataName))
                        {
                            var attributeMap = new SortedDictionary<string, string>();
                            AttributeMap[dataName] = attributeMap;
                            foreach (XmlAttribute attribute in node.Attributes)
                            {
                                attributeMap[attribute.Name] = attribute.Value;
                            }
                        }
                    }
                }
            }
        }

        public void Save(string path)
        {
            string resourceDir = Path.GetDirectoryName(path);
            string resourceFile = Path.GetFileName(path);
            if (!s_localResourceFileRegex.IsMatch(resourceFile))
            {
                throw new System.ArgumentException("Not an XML resource", "path");
            }
            Match m = s_localResourceFileRegex.Match(resourceFile);
            string resource = m.Groups[1].Value;

            // Deleting culture files first means a language missing from DataLanguageMap leaves no
            // stale file behind. The neutral file is overwritten later.
            foreach (string resxFile in Directory.GetFiles(resourceDir, string.Format("{0}.*.resx", resource)))
            {
                Match curMatch = s_localResourceFileRegex.Match(Path.GetFileName(resxFile));
                if (curMatch.Success && string.Equals(curMatch.Groups[1].Value, resource, System.StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(resxFile);
                }
            }

            foreach (var languagePair in DataLanguageMap)
            {
                // Each language starts from a fresh clone, so data elements appended for one file
                // do not carry into the next.
                var xmlDocument = (XmlDocument)m_xmlDocument.Clone();
                XmlElement root = xmlDocument.DocumentElement;
                if (!string.IsNullOrEmpty(languagePair.Key))
                {
                    // Culture files are written without the "$this.Localizable" metadata element.
                    foreach (XmlElement node in root.SelectNodes("metadata"))
                    {
                        if (node.Attributes["name"].Value == "$this.Localizable")
                        {
                            root.RemoveChild(node);
                        }
                    }
                }
                foreach (var pair in languagePair.Value)
                {
                    // The neutral file keeps every entry, even an empty one; culture files skip
                    // entries whose value is empty.
                    if (string.IsNullOrEmpty(languagePair.Key) || !string.IsNullOrEmpty(pair.Value))
                    {
                        XmlElement dataNode = xmlDocument.CreateElement("data");
                        root.AppendChild(dataNode);
                        XmlElement valueNode = xmlDocument.CreateElement("value");
                        dataNode.AppendChild(valueNode);
                        XmlText text = xmlDocument.CreateTextNode(pair.Value);
                        valueNode.AppendChild(text);
                        // Every name in DataLanguageMap needs an AttributeMap entry; otherwise
                        // this lookup throws KeyNotFoundException.
                        foreach (var attrPair in AttributeMap[pair.Key])
                        {
                            dataNode.Attributes.Append(xmlDocument.CreateAttribute(attrPair.Key)).Value = attrPair.Value;
                        }
                    }
                }
                string languageFilePath;
                // The empty key writes "Form1.resx", and key "fr" writes "Form1.fr.resx".
                if (string.IsNullOrEmpty(languagePair.Key))
                {
                    languageFilePath = Path.Combine(resourceDir, string.Format("{0}.resx", resource));
                }
                else
                {
                    languageFilePath = Path.Combine(resourceDir, string.Format("{0}.{1}.resx", resource, languagePair.Key));
                }
                xmlDocument.Save(languageFilePath);
            }
        }
    }
}
