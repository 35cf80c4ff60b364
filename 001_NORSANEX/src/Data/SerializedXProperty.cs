using System;
using System.Xml.Linq;

namespace NORSANEX.Data
{
    /// <summary>
    /// A named member of a SerializedXObject holding one element.
    /// </summary>
    public class SerializedXProperty : SerializedXNode
    {
        public static readonly SerializedXProperty Null = new SerializedXProperty(null, SerializedXData.Null);

        public override SerializedXNodeType NodeType { get { return SerializedXNodeType.Property; } }

        public string Name { get; protected set; }

        public SerializedXElement ContentElement { get; protected set; }

        protected SerializedXProperty(string name, SerializedXElement contentElement)
            : base(contentElement != null ? contentElement.Document : null)
        {
            Name = name;
            ContentElement = contentElement ?? SerializedXData.Null;
        }

        public static SerializedXProperty Create(string name, SerializedXElement contentElement)
        {
            return new SerializedXProperty(name, contentElement);
        }

        public XElement ToXElement()
        {
            return new XElement(Tags.Property, new XAttribute(Tags.PropertyNameAttribute, Name ?? ""), ContentElement.ToXElement());
        }

        public override string ToString()
        {
            return base.ToString() + " '" + Name + "'";
        }
    }
}
