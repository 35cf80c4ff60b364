using System;
using System.Xml.Linq;

namespace NORSANEX.Data
{
    /// <summary>
    /// An object of ContentType written as a list of named properties. XTypeSerializerCollection
    /// builds it back into an instance.
    /// </summary>
    public class SerializedXObject : SerializedXElement
    {
        public static readonly SerializedXObject Null = new SerializedXObject(null, null);

        public override SerializedXNodeType NodeType { get { return SerializedXNodeType.Object; } }

        public Type ContentType { get; protected set; }

        public SerializedXPropertyList PropertyList { get; protected set; }

        protected SerializedXObject(Type contentType, SerializedXDocument document)
            : base(document)
        {
            ContentType = contentType;
            PropertyList = new SerializedXPropertyList();
        }

        public static SerializedXObject Create(Type contentType, SerializedXDocument document)
        {
            return new SerializedXObject(contentType, document);
        }

        /// <summary>
        /// Null, and names that are not set, give SerializedXProperty.Null.
        /// </summary>
        public SerializedXProperty this[string name]
        {
            get { return PropertyList[name] ?? SerializedXProperty.Null; }
        }

        public void AddProperty(SerializedXProperty property)
        {
            if (property == null || property == SerializedXProperty.Null || string.IsNullOrEmpty(property.Name))
            {
                Debugging.Obbevik.Error("Cannot add a property without name to: " + this);
                return;
            }
            PropertyList.Add(property);
        }

        public void AddProperty(string name, object value)
        {
            if (Document == null)
            {
                Debugging.Obbevik.Error("Cannot serialize property '" + name + "' without document...");
                return;
            }
            AddProperty(SerializedXProperty.Create(name, Document.Serialize(value)));
        }

        public override XElement ToXElement()
        {
            var element = new XElement(Tags.Object);
            if (ContentType == null || Document == null)
                return element;

            element.Add(new XAttribute(Tags.ObjectTypeAttribute, Document.GetPrefixedTypeName(ContentType)));
            foreach (var property in PropertyList.Properties)
                element.Add(property.ToXElement());

            return element;
        }

        public override string ToString()
        {
            return base.ToString() + " " + (ContentType != null ? ContentType.ToString() : "(null)");
        }
    }
}
