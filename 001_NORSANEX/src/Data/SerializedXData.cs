using System;
using System.Xml.Linq;

namespace NORSANEX.Data
{
    /// <summary>
    /// A value written as text by the document's DataSerializerCollection, tagged with its type alias.
    /// A null value is written without a type and reads back as Null.
    /// </summary>
    public class SerializedXData : SerializedXElement
    {
        public static readonly SerializedXData Null = new SerializedXData(null, null, false);

        public override SerializedXNodeType NodeType { get { return SerializedXNodeType.Data; } }

        public object ContentData { get; protected set; }

        public bool IsCData { get; protected set; }

        protected SerializedXData(object contentData, SerializedXDocument document, bool isCData)
            : base(document)
        {
            ContentData = contentData;
            IsCData = isCData;
        }

        public static SerializedXData Create(object contentData, SerializedXDocument document, bool isCData = false)
        {
            return new SerializedXData(contentData, document, isCData);
        }

        public override XElement ToXElement()
        {
            var element = new XElement(Tags.Data);
            if (ContentData == null || Document == null)
                return element;

            element.Add(new XAttribute(Tags.DataTypeAttribute, Document.GetPrefixedTypeName(ContentData.GetType())));

            string text = Document.SerializeData(this) ?? "";
            element.Add(IsCData ? new XCData(text) : (object)text);

            return element;
        }

        public override string ToString()
        {
            return base.ToString() + " " + (ContentData ?? "(null)");
        }
    }
}
