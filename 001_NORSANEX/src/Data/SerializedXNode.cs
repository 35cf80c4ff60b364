using System;
using System.Xml.Linq;

namespace NORSANEX.Data
{
    /// <summary>
    /// Base of every node of a SerializedXDocument. A node keeps the document that created it, which
    /// gives the tag names and the type aliases.
    /// </summary>
    public abstract class SerializedXNode
    {
        private static SerializedXDocumentTagInfo _DefaultTagInfo = new SerializedXDocumentTagInfo();

        public virtual SerializedXNodeType NodeType { get { return SerializedXNodeType.Node; } }

        public SerializedXDocument Document { get; protected set; }

        protected SerializedXDocumentTagInfo Tags
        {
            get { return Document != null ? Document.TagInfo : _DefaultTagInfo; }
        }

        protected SerializedXNode(SerializedXDocument document)
        {
            Document = document;
        }

        public override string ToString()
        {
            return "[" + GetType().Name + "]";
        }
    }

    /// <summary>
    /// A node that stands for a value: an object, a list or a data.
    /// </summary>
    public abstract class SerializedXElement : SerializedXNode
    {
        public override SerializedXNodeType NodeType { get { return SerializedXNodeType.Element; } }

        protected SerializedXElement(SerializedXDocument document)
            : base(document)
        {
        }

        public abstract XElement ToXElement();
    }
}
