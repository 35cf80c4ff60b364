/*
 * Supplies the element and attribute names used in the serialized XML. Two dictionaries map each
 * tag kind and attribute kind to a one-letter name, and the constructor copies those names into
 * read-only properties. SerializedXDocument reads these properties both when writing and when
 * parsing, so text written with one set of names parses only with the same set.
 */
using System;
using System.Collections.Generic;

namespace NORSANEX.Data
{
    public enum SerializedXDocumentTagType
    {
        Root, Header, Alias,
        Body, Object, Property, List, Data,
    };

    public enum SerializedXDocumentTagAttributeType
    {
        AliasName, AliasValue,
        ObjectType, PropertyName, ListType, DataType,
    };

    public class SerializedXDocumentTagInfo
    {
        /// <summary>
        /// With these names a written document nests as r containing h (with its a aliases)
        /// followed by b, and the body holds o, p, d and l elements.
        /// </summary>
        private Dictionary<SerializedXDocumentTagType, string> _TagNames = new Dictionary<SerializedXDocumentTagType, string>
        {
            { SerializedXDocumentTagType.Root, "r"},
            { SerializedXDocumentTagType.Header, "h" },
            { SerializedXDocumentTagType.Alias, "a" },
            { SerializedXDocumentTagType.Body, "b" },
            { SerializedXDocumentTagType.Object, "o" },
            { SerializedXDocumentTagType.Property, "p" },
            { SerializedXDocumentTagType.Data, "d" },
            { SerializedXDocumentTagType.List, "l" }
        };

        /// <summary>
        /// Names repeat across kinds: "n" serves as both the alias name and the property name, and
        /// "t" as the object, list and data type. Each is read only on its own element tag, so the
        /// repeats do not clash.
        /// </summary>
        private Dictionary<SerializedXDocumentTagAttributeType, string> _TagAttributeNames = new Dictionary<SerializedXDocumentTagAttributeType, string>
        {
            { SerializedXDocumentTagAttributeType.AliasName, "n" },
            { SerializedXDocumentTagAttributeType.AliasValue, "v" },
            { SerializedXDocumentTagAttributeType.ObjectType, "t" },
            { SerializedXDocumentTagAttributeType.PropertyName, "n" },
            { SerializedXDocumentTagAttributeType.ListType, "t" },
            { SerializedXDocumentTagAttributeType.DataType, "t" }
        };
        public string Root { get; private set; }
        public string Header { get; private set; }
        public string Alias { get; private set; }
        public string Body { get; private set; }
        public string Object { get; private set; }
        public string Property { get; private set; }
        public string Data { get; private set; }
        public string List { get; private set; }
        
        public string AliasNameAttribute { get; private set; }
        public string AliasValueAttribute { get; private set; }
        public string ObjectTypeAttribute { get; private set; }
        public string PropertyNameAttribute { get; private set; }
        public string ListTypeAttribute { get; private set; }
        public string DataTypeAttribute { get; private set; }

        /// <summary>
        /// The properties are set once here and the private setters keep them fixed afterwards;
        /// changing a dictionary entry changes the XML format for both writing and reading.
        /// </summary>
        public SerializedXDocumentTagInfo()
        {
            Root = _TagNames[SerializedXDocumentTagType.Root];
            Header = _TagNames[SerializedXDocumentTagType.Header];
            Alias = _TagNames[SerializedXDocumentTagType.Alias];

            Body = _TagNames[SerializedXDocumentTagType.Body];
            Object = _TagNames[SerializedXDocumentTagType.Object];
            Property = _TagNames[SerializedXDocumentTagType.Property];
            Data = _TagNames[SerializedXDocumentTagType.Data];
            List = _TagNames[SerializedXDocumentTagType.List];


            AliasNameAttribute = _TagAttributeNames[SerializedXDocumentTagAttributeType.AliasName];
            AliasValueAttribute = _TagAttributeNames[SerializedXDocumentTagAttributeType.AliasValue];
            ObjectTypeAttribute = _TagAttributeNames[SerializedXDocumentTagAttributeType.ObjectType];
            DataTypeAttribute = _TagAttributeNames[SerializedXDocumentTagAttributeType.DataType];
            ListTypeAttribute = _TagAttributeNames[SerializedXDocumentTagAttributeType.ListType];
            PropertyNameAttribute = _TagAttributeNames[SerializedXDocumentTagAttributeType.PropertyName];
        }
    }
}
