/*
 * Saves a scan, meaning a tree of NodeDetails plus the scan date, as indented XML and loads it
 * back into a new ComputerDetails. Save writes the header elements and then calls WriteNode, which
 * recurses over the tree and writes one setting element per node. ReadNode mirrors WriteNode
 * attribute for attribute. Open first checks the root name, the identifier and that a top setting
 * element exists, then rebuilds the date and hands that element to ReadNode. Both directions use
 * the same XMLFile names, so a name changed on one side must change on the other.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// Writes a scan to an SSU file and reads it back: a header with the file identifier, the
    /// program's version and the scan's date and time, then the whole tree, one element per node.
    /// Values are kept in attributes, so line breaks and markup in them come back unchanged.
    /// </summary>
    public static class ScanFile
    {
        private const string TimeFormat = "HH:mm:ss";

        public static void Save(ComputerDetails computerDetails, string fileName)
        {
            TraceObj __obj = new TraceObj();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartDocument();
                writer.WriteComment(XMLFile.XMLVersionHeader);
                writer.WriteStartElement(XMLFile.RootNodeName);
                writer.WriteComment(XMLFile.SSUInfoHEader);
                writer.WriteElementString(XMLFile.IDElement, XMLFile.SSUFileIdentifier);
                // This is the assembly version of the program that saved the file; Open never
                // reads it back.
                writer.WriteElementString(XMLFile.VersionID, typeof(ScanFile).Assembly.GetName().Version.ToString());
                writer.WriteComment(XMLFile.ScanInfo);
                // Date and time are written as two elements with the invariant culture. Open joins
                // them with a blank and parses them with the format DateFormat + " " + TimeFormat,
                // so a saved file reads back under any user locale; "HH" is 24-hour, so 3 pm is
                // written as 15.
                writer.WriteElementString(XMLFile.ScanDateID, computerDetails.ScanDate.ToString(XMLFile.DateFormat, CultureInfo.InvariantCulture));
                writer.WriteElementString(XMLFile.ScanTimeID, computerDetails.ScanDate.ToString(TimeFormat, CultureInfo.InvariantCulture));
                writer.WriteComment(XMLFile.SSUScanHarwareHeader);
                // Only one tree is written. Open reads root[SettingElement], the first setting
                // child of the root, as that tree's root.
                WriteNode(writer, computerDetails.RootNode);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Throws XmlException for a file that is not XML and InvalidDataException for XML that is
        /// not an SSU file.
        /// </summary>
        public static ComputerDetails Open(string fileName)
        {
            TraceObj __obj = new TraceObj();
            XmlDocument document = new XmlDocument();
            document.Load(fileName);

            XmlElement root = document.DocumentElement;
            // root[name] gives the first child element with that name. The ?. makes a missing
            // identifier element count as a mismatch instead of raising NullReferenceException.
            if (root.Name != XMLFile.RootNodeName || root[XMLFile.IDElement]?.InnerText != XMLFile.SSUFileIdentifier || root[XMLFile.SettingElement] == null)
            {
                throw new InvalidDataException(fileName + " is not an SSU file.");
            }

            DateTime scanDate;
            // The result of TryParseExact is ignored. When either element is missing or malformed,
            // the joined text (for example " 15:04:05") fails to parse and scanDate stays
            // default(DateTime), so the file still opens.
            DateTime.TryParseExact(root[XMLFile.ScanDateID]?.InnerText + " " + root[XMLFile.ScanTimeID]?.InnerText,
                XMLFile.DateFormat + " " + TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out scanDate);

            return new ComputerDetails(ReadNode(root[XMLFile.SettingElement]), scanDate);
        }

        private static void WriteNode(XmlWriter writer, NodeDetails node)
        {
            writer.WriteStartElement(XMLFile.SettingElement);
            WriteAttribute(writer, XMLFile.DetailsID, node.Name);
            WriteAttribute(writer, XMLFile.DetailsValueID, node.Value);
            WriteAttribute(writer, XMLFile.DetailsElement, node.ExtendedData);
            WriteAttribute(writer, XMLFile.DetailsLinkID, node.Hyperlink);
            // A node of type UNKNOWN gets no LinkName attribute, so ReadNode never assigns
            // NodeType for it.
            if (node.NodeType != NodeType.UNKNOWN)
            {
                WriteAttribute(writer, XMLFile.LinkName, node.NodeType.ToString());
            }
            foreach (NodeDetails child in node.ChildNodes)
            {
                WriteNode(writer, child);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// A value that is null is left out, so it reads back as null.
        /// </summary>
        private static void WriteAttribute(XmlWriter writer, string name, string value)
        {
            if (value != null)
            {
                writer.WriteAttributeString(name, value);
            }
        }

        private static NodeDetails ReadNode(XmlElement element)
        {
            NodeDetails node = new NodeDetails()
            {
                Name = element.GetAttributeNode(XMLFile.DetailsID)?.Value,
                Value = element.GetAttributeNode(XMLFile.DetailsValueID)?.Value,
                ExtendedData = element.GetAttributeNode(XMLFile.DetailsElement)?.Value,
                Hyperlink = element.GetAttributeNode(XMLFile.DetailsLinkID)?.Value,
            };
            if (element.HasAttribute(XMLFile.LinkName))
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for a name that
                // NodeType does not define. Such a file fails Open with that exception, not with
                // one of the two named above.
                node.NodeType = (NodeType)Enum.Parse(typeof(NodeType), element.GetAttribute(XMLFile.LinkName));
            }
            foreach (XmlNode child in element.ChildNodes)
            {
                // Comments, whitespace and elements with other names are skipped. Nested setting
                // elements become children in document order.
                if (child is XmlElement childElement && childElement.Name == XMLFile.SettingElement)
                {
                    node.Add(ReadNode(childElement));
                }
            }
            return node;
        }
    }
}
