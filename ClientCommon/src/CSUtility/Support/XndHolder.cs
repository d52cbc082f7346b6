/*
 * A tree of named Xnd nodes with binary attributes, saved to and loaded from one file: per node
 * its name, its attributes (name, length, bytes) and its child nodes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CSUtility.Support
{
    /// <summary>
    /// Attributes and child nodes keep their insertion order, which is also their order in the
    /// saved file.
    /// </summary>
    public class XndNode
    {
        string mName = "";
        public List<XndAttrib> Attribs { get; } = new List<XndAttrib>();
        public List<XndNode> Nodes { get; } = new List<XndNode>();

        /// <summary>
        /// The native node's handle; this managed node has none.
        /// </summary>
        public IntPtr Ptr
        {
            get { return IntPtr.Zero; }
        }

        public string GetName()
        {
            return mName;
        }

        public void SetName(string name)
        {
            // A null name is stored as empty, because BinaryWriter.Write(string) throws on null
            // when the node is saved.
            mName = name ?? "";
        }

        public XndAttrib AddAttrib(string name)
        {
            var attrib = new XndAttrib(name);
            Attribs.Add(attrib);
            return attrib;
        }

        public XndAttrib FindAttrib(string name)
        {
            // Names may repeat; the first attribute added with the name wins, and null means none.
            return Attribs.Find(a => a.Name == name);
        }

        public XndNode AddNode(string name)
        {
            var node = new XndNode();
            node.SetName(name);
            Nodes.Add(node);
            return node;
        }

        public XndNode FindNode(string name)
        {
            // As with attributes, the first child added with the name is returned, or null.
            return Nodes.Find(n => n.mName == name);
        }

        /// <summary>
        /// Per node: the name as a length-prefixed string, the attribute count, then name, byte
        /// length and bytes for each attribute, then the child count and each child in depth-first
        /// order.
        /// </summary>
        internal void Save(BinaryWriter writer)
        {
            writer.Write(mName);
            writer.Write(Attribs.Count);
            foreach (var attrib in Attribs)
            {
                // Data returns a copy of the attribute's whole stream, so the length written
                // always matches the bytes that follow it.
                var data = attrib.Data;
                writer.Write(attrib.Name);
                writer.Write(data.Length);
                writer.Write(data);
            }
            writer.Write(Nodes.Count);
            foreach (var node in Nodes)
                node.Save(writer);
        }

        /// <summary>
        /// Reads fields in exactly the order Save writes them, and adds to the existing lists, so
        /// it runs here only on fresh nodes.
        /// </summary>
        internal void Load(BinaryReader reader)
        {
            mName = reader.ReadString();
            // A count of zero or less reads nothing.
            for (int i = reader.ReadInt32(); i > 0; i--)
            {
                var attrib = AddAttrib(reader.ReadString());
                // Assigning Data rewinds the attribute, so callers can start reading from it at
                // once.
                attrib.Data = reader.ReadBytes(reader.ReadInt32());
            }
            for (int i = reader.ReadInt32(); i > 0; i--)
            {
                var node = new XndNode();
                node.Load(reader);
                Nodes.Add(node);
            }
        }
    }

    public class XndHolder
    {
        public XndNode Node { get; private set; } = new XndNode();

        public static XndHolder NewXNDHolder()
        {
            return new XndHolder();
        }

        /// <summary>
        /// The tree of the file; null when it is missing or no Xnd file.
        /// </summary>
        public static XndHolder LoadXND(string fileName)
        {
            // The name goes through IFileManager's path resolution here and in SaveXND, so both
            // work on the same file.
            fileName = IFileManager.Instance._GetAbsPathFromRelativePath(fileName);
            if (!File.Exists(fileName))
                return null;
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(fileName)))
                {
                    var holder = new XndHolder();
                    holder.Node.Load(reader);
                    return holder;
                }
            }
            catch (Exception)
            {
                // Any exception, including one from a file that ends partway through a node, gives
                // null rather than a partial tree.
                return null;
            }
        }

        public static void SaveXND(string fileName, XndHolder holder)
        {
            fileName = IFileManager.Instance._GetAbsPathFromRelativePath(fileName);
            var dir = Path.GetDirectoryName(fileName);
            // The folder is created first; a bare file name has no directory part.
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            // File.Create overwrites an existing file.
            using (var writer = new BinaryWriter(File.Create(fileName)))
                holder.Node.Save(writer);
        }
    }
}
