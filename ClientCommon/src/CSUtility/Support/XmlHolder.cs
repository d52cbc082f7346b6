/*
 * A thin layer over System.Xml: a holder owns one document, nodes are its elements and attribs
 * their attributes.
 */
namespace CSUtility.Support
{
    /// <summary>
    /// The constructor is private, so holders come only from NewXMLHolder and LoadXML, and each
    /// owns the XmlDocument it wraps.
    /// </summary>
    public class XmlHolder
    {
        public System.Xml.XmlDocument Document { get; private set; }
        public XmlNode RootNode { get; private set; }

        XmlHolder(System.Xml.XmlDocument doc)
        {
            Document = doc;
            // RootNode is wrapped once here and is null for a document that has no element.
            RootNode = doc.DocumentElement == null ? null : new XmlNode(doc.DocumentElement);
        }

        public static XmlHolder NewXMLHolder(string rootName, string value)
        {
            var doc = new System.Xml.XmlDocument();
            var root = doc.CreateElement(rootName);
            // A null or empty value leaves the new root without a text child.
            if (!string.IsNullOrEmpty(value))
                root.InnerText = value;
            doc.AppendChild(root);
            return new XmlHolder(doc);
        }

        /// <summary>
        /// The document of the file; null when the file is missing or no XML.
        /// </summary>
        public static XmlHolder LoadXML(string absFileName)
        {
            // A missing file gives null without any parse attempt.
            if (string.IsNullOrEmpty(absFileName) || !System.IO.File.Exists(absFileName))
                return null;
            try
            {
                var doc = new System.Xml.XmlDocument();
                doc.Load(absFileName);
                return new XmlHolder(doc);
            }
            catch (System.Xml.XmlException)
            {
                // Only XmlException is turned into null; I/O errors such as a locked file reach
                // the caller.
                return null;
            }
        }

        public static void SaveXML(string absFileName, XmlHolder holder, bool indent)
        {
            // The target folder is created first so saving into a new folder works; a bare file
            // name has no directory part and skips this step.
            var dir = System.IO.Path.GetDirectoryName(absFileName);
            if (!string.IsNullOrEmpty(dir))
                System.IO.Directory.CreateDirectory(dir);
            var settings = new System.Xml.XmlWriterSettings();
            settings.Indent = indent;
            // The using block disposes the writer, which flushes the file before SaveXML returns.
            using (var writer = System.Xml.XmlWriter.Create(absFileName, settings))
                holder.Document.Save(writer);
        }
    }

    /// <summary>
    /// Wraps one element, and every lookup returns a new wrapper, so two XmlNode objects can refer
    /// to the same element.
    /// </summary>
    public class XmlNode
    {
        System.Xml.XmlElement mElement;

        public XmlNode(System.Xml.XmlElement element)
        {
            mElement = element;
        }

        public string Name
        {
            get { return mElement.Name; }
        }

        /// <summary>
        /// The node's own text.
        /// </summary>
        public string Value
        {
            get
            {
                // Only the first text child counts: for <a>x<b/>y</a> Value is "x", and it is ""
                // when the element has no text child.
                foreach (System.Xml.XmlNode child in mElement.ChildNodes)
                {
                    if (child is System.Xml.XmlText)
                        return child.Value;
                }
                return "";
            }
        }

        public void SetValue(string value)
        {
            // A new text node is appended and existing text stays, so on an element that already
            // holds text, Value still returns the earlier first text.
            mElement.AppendChild(mElement.OwnerDocument.CreateTextNode(value));
        }

        /// <summary>
        /// The element is created by this node's own document and goes after existing children; a
        /// null or empty value adds no text child.
        /// </summary>
        public XmlNode AddNode(string name, string value, XmlHolder holder)
        {
            var element = mElement.OwnerDocument.CreateElement(name);
            if (!string.IsNullOrEmpty(value))
                element.AppendChild(mElement.OwnerDocument.CreateTextNode(value));
            mElement.AppendChild(element);
            return new XmlNode(element);
        }

        public XmlAttrib AddAttrib(string name, string value)
        {
            // SetAttribute replaces an attribute of the same name, and the returned XmlAttrib is a
            // separate copy of the name and value.
            mElement.SetAttribute(name, value);
            return new XmlAttrib(name, value);
        }

        public XmlNode FindNode(string name)
        {
            foreach (System.Xml.XmlNode child in mElement.ChildNodes)
            {
                var element = child as System.Xml.XmlElement;
                // Only direct children are searched, and the first element whose name matches
                // exactly is returned.
                if (element != null && element.Name == name)
                    return new XmlNode(element);
            }
            return null;
        }

        /// <summary>
        /// Text and comment children are skipped, and elements keep document order.
        /// </summary>
        public System.Collections.Generic.List<XmlNode> GetNodes()
        {
            var nodes = new System.Collections.Generic.List<XmlNode>();
            foreach (System.Xml.XmlNode child in mElement.ChildNodes)
            {
                var element = child as System.Xml.XmlElement;
                if (element != null)
                    nodes.Add(new XmlNode(element));
            }
            return nodes;
        }

        public XmlAttrib FindAttrib(string name)
        {
            var attr = mElement.GetAttributeNode(name);
            // The returned object is a snapshot; later changes to the element don't reach it.
            return attr == null ? null : new XmlAttrib(name, attr.Value);
        }
    }

    /// <summary>
    /// A name and value pair with no link back to its element.
    /// </summary>
    public class XmlAttrib
    {
        public string Name { get; private set; }
        public string Value { get; private set; }

        public XmlAttrib(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
