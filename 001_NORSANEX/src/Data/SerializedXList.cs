using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;

namespace NORSANEX.Data
{
    /// <summary>
    /// A list or an array of ContentType, each item written as its own element.
    /// </summary>
    public class SerializedXList : SerializedXElement
    {
        public static readonly SerializedXList Null = new SerializedXList(null, null);

        public override SerializedXNodeType NodeType { get { return SerializedXNodeType.List; } }

        public Type ContentType { get; protected set; }

        public List<SerializedXElement> XElementsList { get; protected set; }

        protected SerializedXList(Type contentType, SerializedXDocument document)
            : base(document)
        {
            ContentType = contentType;
            XElementsList = new List<SerializedXElement>();
        }

        public static SerializedXList CreateEmpty(Type contentType, SerializedXDocument document)
        {
            return new SerializedXList(contentType, document);
        }

        public static SerializedXList Create(IList list, SerializedXDocument document)
        {
            if (list == null || document == null)
                return Null;

            var output = new SerializedXList(list.GetType(), document);
            foreach (var item in list)
                output.AddXElement(document.Serialize(item));

            return output;
        }

        public void AddXElement(SerializedXElement element)
        {
            XElementsList.Add(element ?? SerializedXData.Null);
        }

        public override XElement ToXElement()
        {
            var element = new XElement(Tags.List);
            if (ContentType == null || Document == null)
                return element;

            element.Add(new XAttribute(Tags.ListTypeAttribute, Document.GetPrefixedTypeName(ContentType)));
            foreach (var item in XElementsList)
                element.Add(item.ToXElement());

            return element;
        }
    }
}
