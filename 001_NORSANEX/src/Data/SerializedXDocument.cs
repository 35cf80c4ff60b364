/*
 * Holds one serialized object graph and converts it to and from XML. For writing, Create stores a
 * root object. The first ToString call runs Serialize on it, converts the resulting node tree to
 * XML, writes one alias element per registered type prefix into a header, and caches the
 * XDocument. For reading, CreateFromString parses the text, loads the header aliases into the
 * prefix collection, then walks the body back into object, property, data and list nodes,
 * resolving every type attribute through those aliases. Deserialize<T> and GetValue<T> then turn
 * nodes into values using the object serializers, the string data serializers and list
 * construction, and return default(T) on a type mismatch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace NORSANEX.Data
{
    public enum SerializedXNodeType
    {
        Node, Element,
        Object, Property, Data, List,
        Document
    };

    public class SerializedXDocument : SerializedXNode
    {
        /******************************************
         ******************************************
         ***************** DATA *******************
         * ****************************************
         * ****************************************/
        protected XDocument _XDocument;
        /// <summary>
        /// These hold the XML tree: a root containing a header, then a body. They stay null until
        /// ToString builds them or CreateFromString loads them, and a non-null _XDocument marks the
        /// tree as built.
        /// </summary>
        protected XElement _XRoot;
        protected XElement _XHeader;
        protected XElement _XBody;

        /// <summary>
        /// _BodyObject is the live value: Create sets it, or Deserialize fills it once from
        /// _SerializedXRoot, the node tree produced by serializing or parsing.
        /// </summary>
        protected object _BodyObject;
        protected SerializedXElement _SerializedXRoot;

        private XTypeSerializerCollection _XSerializerCollection = XTypeSerializerCollection.Default;
        private TypeSerializerCollection _DataSerializerCollection = new TypeSerializerCollection();

        /******************************************
         ******************************************
         *************** ACCESSORS ****************
         * ****************************************
         * ****************************************/
        public override SerializedXNodeType NodeType { get { return SerializedXNodeType.Document; } }
        /// <summary>
        /// Assigning null to either collection falls back to XTypeSerializerCollection.Default or a
        /// fresh TypeSerializerCollection, so neither property ever returns null.
        /// </summary>
        public XTypeSerializerCollection XSerializerCollection
        {
            get { return _XSerializerCollection; }
            set { _XSerializerCollection = value != null ? value : XTypeSerializerCollection.Default; }
        }
        public TypeSerializerCollection DataSerializerCollection
        {
            get { return _DataSerializerCollection; }
            set { _DataSerializerCollection = value != null ? value : new TypeSerializerCollection(); }
        }

        public SerializedXDocumentTagInfo TagInfo { get; protected set; }

        /// <summary>
        /// Maps types to the short prefixes written in type attributes. It is looked up by Type
        /// when writing and by prefix when reading, and it is filled from the header aliases when
        /// parsing.
        /// </summary>
        protected AliasedTypeCollection PrefixedTypeCollection { get; set; }

        /******************************************
         ******************************************
         *************** PUBLIC API ***************
         * ****************************************
         * ****************************************/
        protected SerializedXDocument()
            : base(null)
        {
            // Each document gets its own tag-name set and its own alias collection.
            TagInfo = new SerializedXDocumentTagInfo();
            PrefixedTypeCollection = new AliasedTypeCollection();
        }

        public static SerializedXDocument Create(object root)
        {
            var doc = new SerializedXDocument();

            // A node passed as the root is refused with a warning and _BodyObject stays null.
            if (root is SerializedXNode)
                NORSANEX.Debugging.Obbevik.Warning("Cannot create a SerializedXDocument containing a " + root.GetType());
            else
                doc._BodyObject = root;

            return doc;
        }

        /// <summary>
        /// The checks run in a fixed order. Elements pass through unchanged, and other node kinds
        /// are refused as SerializedXData.Null. Anything implementing IList, including string[] and
        /// ArrayList, becomes a SerializedXList before the registered object serializers are tried,
        /// and whatever those decline becomes plain SerializedXData.
        /// </summary>
        public SerializedXElement Serialize(object input)
        {
            if (input is SerializedXElement)
                return input as SerializedXElement;
            else if (input is SerializedXNode)
            {
                Debugging.Obbevik.Error("Cannot serialize a " + input.GetType() + " object...");
                return SerializedXData.Null;
            }

            SerializedXElement res;
            if (input is IList)
                res = SerializedXList.Create(input as IList, this);
            else
                if (!XSerializerCollection.TrySerialize(input, this, out res))
                res = SerializedXData.Create(input, this);

            return res;
        }

        /// <summary>
        /// Returns the string form of a data node's content, or null if the node is null or no data
        /// serializer accepts its value.
        /// </summary>
        public string SerializeData(SerializedXData input)
        {
            if (input != null)
            {
                string output;
                if (DataSerializerCollection.TrySerialize(input.ContentData, out output))
                    return output;
            }

            return null;
        }

        public string GetPrefixedTypeName(Type type)
        {
            return PrefixedTypeCollection[type].Prefix;
        }


        protected void _CreateXAliasDefinitions()
        {
            foreach(var aliasType in PrefixedTypeCollection.PrefixedTypes)
            {
                // Types marked UsesFullNameOnly write FullName and all others write the
                // assembly-qualified name; with the default tags each alias comes out as an "a"
                // element with attributes "n" (prefix) and "v" (type text).
                string value = aliasType.UsesFullNameOnly ? aliasType.FullName : aliasType.AssemblyQualifiedName;

                var elem = new XElement(TagInfo.Alias, new XAttribute(TagInfo.AliasNameAttribute, aliasType.Prefix));
                elem.Add(new XAttribute(TagInfo.AliasValueAttribute, value));

                _XHeader.Add(elem);
            }
        }

        /// <summary>
        /// Defaults to DisableFormatting, which gives the XML without indentation or line breaks.
        /// </summary>
        public override String ToString()
        {
            return ToString(SerializedXDocumentSaveOptions.DisableFormatting);
        }

        public string ToString(SerializedXDocumentSaveOptions options)
        {
            // The tree is built only on the first call; later calls reuse the cached XDocument, so
            // changes to the body object or the serializers after that are not reflected.
            if (_XDocument == null)
            {
                _SerializedXRoot = Serialize(_BodyObject) ?? SerializedXData.Null;
                var xBody = _SerializedXRoot.ToXElement();

                // The header is filled after the body has been converted, so any prefix registered
                // during that conversion is also written as an alias.
                _XBody = new XElement(TagInfo.Body, xBody);
                _XHeader = new XElement(TagInfo.Header);
                _CreateXAliasDefinitions();
                // The root receives the header first and the body is appended afterwards, so the
                // header comes first in the output.
                _XRoot = new XElement(TagInfo.Root, _XHeader);
                _XDocument = new XDocument(new XDeclaration("1.0", null, null), _XRoot);
                _XRoot.Add(_XBody);
            }
            // The cast relies on SerializedXDocumentSaveOptions having the same numeric values as
            // System.Xml.Linq.SaveOptions.
            return _XDocument.ToString((SaveOptions)options) ?? "";
        }


        /// <summary>
        /// Fills the given document, or a new one, from XML text. Failures are logged rather than
        /// thrown, so the caller always gets a document back, possibly with a null root node.
        /// </summary>
        public static SerializedXDocument CreateFromString(string text, SerializedXDocument document = null)
        {
            if (document == null)
                document = new SerializedXDocument();

            var tagInfo = document.TagInfo;

            // Empty or null text returns before any parsing and leaves _SerializedXRoot untouched;
            // on a new document, Deserialize<T> then yields default(T).
            if (string.IsNullOrEmpty(text))
            {
                NORSANEX.Debugging.Obbevik.Error("Text is empty...");
                return document;
            }
            try
            {
                XDocument xDoc;
                // DTD processing is prohibited and no resolver is set. Whitespace is dropped
                // because the readers below take FirstNode as the content element, and a
                // whitespace text node would fail that check.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };
                using (var reader = XmlReader.Create(new StringReader(text), settings))
                    xDoc = XDocument.Load(reader);

                document._XDocument = xDoc;
                document._XRoot = xDoc.Root;
                document._XHeader = xDoc.Root.Element(tagInfo.Header);
                // Aliases must be loaded before the body is read, because every type attribute in
                // the body is resolved through them. A missing header element makes this line
                // throw; the catch below logs it and _XBody is never assigned.
                document._CreatePrefixedTypeListFormXHeader();
                document._XBody = xDoc.Root.Element(tagInfo.Body);

            }
            catch (Exception except)
            {
                // Shows at most the first 64 characters of the text; for example, a 10-character
                // text is shown whole.
                NORSANEX.Debugging.Obbevik.Error("[" + except.GetType().Name + "] occured while trying to parse\n" +
                    "Text (64 chars): " + (text != null ? "\n[" + text.Substring(0, Math.Min(64, text.Length)) : "(null)") + "]\n" +
                    "Message: " + except.Message + "\n" +
                    "Returning an empty XSerializerDocument...");
            }
            // Runs even after a parse failure; with no body, _CreateSerializedXRoot logs the
            // problem and leaves SerializedXObject.Null as the root.
            try
            {
                document._CreateSerializedXRoot();
            }
            catch (Exception except)
            {
                NORSANEX.Debugging.Obbevik.Error("[" + except.GetType().Name + "] occured while trying initialize the document body\n" +
                    "Message: " + except.Message + "\n" +
                    "Returning the XSerializerDocument object as-is...");
            }
            return document;
        }


        protected void _CreatePrefixedTypeListFormXHeader()
        {
            // Each alias takes its type text from the value attribute and its prefix from the name
            // attribute. An alias missing either attribute throws a NullReferenceException, which
            // CreateFromString catches.
            foreach (var alias in _XHeader.Elements(TagInfo.Alias))
                PrefixedTypeCollection.AddType(alias.Attribute(TagInfo.AliasValueAttribute).Value, alias.Attribute(TagInfo.AliasNameAttribute).Value);
        }

        /// <summary>
        /// Dispatches on the tag name. A null element or an unknown tag gives SerializedXData.Null,
        /// and the unknown case also logs an error.
        /// </summary>
        protected SerializedXElement _ElementFromXElement(XElement element)
        {
            if (element == null)
                return SerializedXData.Null;
            else if (element.Name == TagInfo.Object)
                return _ObjectFromXElement(element);
            else if (element.Name == TagInfo.Data)
                return _DataFromXElement(element);
            else if (element.Name == TagInfo.List)
                return _ListFromXElement(element);

            Debugging.Obbevik.Error("Unrecognized element named '" + element.Name + "'");

            return SerializedXData.Null;
        }
        protected SerializedXObject _ObjectFromXElement(XElement element)
        {
            if (element == null)
                return SerializedXObject.Null;
            if (element.Name != TagInfo.Object)
            {
                Debugging.Obbevik.Error("Element tag name '" + element.Name +
                    "' does not match document tag name for type: " + SerializedXDocumentTagType.Object +
                    " '" + TagInfo.Object + "'");
                return SerializedXObject.Null;
            }

            XAttribute xTypeAttribute = element.Attribute(TagInfo.ObjectTypeAttribute);
            if (xTypeAttribute == null)
            {
                Debugging.Obbevik.Error("Element '" + element.Name + "' does not have the type attribute '" + TagInfo.ObjectTypeAttribute + "'");
                return SerializedXObject.Null;
            }

            // An unknown alias yields a null object; _GetTypeFromAliasName has already logged the
            // error.
            Type type = _GetTypeFromAliasName(xTypeAttribute.Value);
            if (type == null)
                return SerializedXObject.Null;

            var serializedObject = SerializedXObject.Create(type, this);
            // Only child elements with the property tag are read; any other children are skipped
            // without a message.
            foreach (var property in element.Elements(TagInfo.Property))
                serializedObject.AddProperty(_PropertyFromXElement(property));


            return serializedObject;
        }
        protected SerializedXProperty _PropertyFromXElement(XElement element)
        {
            if (element == null)
                return SerializedXProperty.Null;
            if (element.Name != TagInfo.Property)
            {
                Debugging.Obbevik.Error("Element tag name '" + element.Name +
                    "' does not match document tag name for type: " + SerializedXDocumentTagType.Property +
                    " '" + TagInfo.Property + "'");
                return SerializedXProperty.Null;
            }

            // The content must be the very first child node and must be an element; any text node
            // before it makes the property null.
            XElement contentElement = element.FirstNode as XElement;
            if (contentElement == null)
            {
                Debugging.Obbevik.Error("Content of element '" + element.Name + "' is not an element...");
                return SerializedXProperty.Null;
            }

            XAttribute xNameAttribute = element.Attribute(TagInfo.PropertyNameAttribute);
            if (xNameAttribute == null)
            {
                Debugging.Obbevik.Error("Element '" + element.Name + "' does not have the name attribute '" + TagInfo.PropertyNameAttribute + "'");
                return SerializedXProperty.Null;
            }

            string name = xNameAttribute.Value;

            if (string.IsNullOrEmpty(name))
            {
                Debugging.Obbevik.Error("Element '" + element.Name + "' have the name attribute '" + TagInfo.PropertyNameAttribute + "' empty!");
                return SerializedXProperty.Null;
            }

            // The content is converted recursively through _ElementFromXElement, so a property can
            // hold an object, data or a list.
            return SerializedXProperty.Create(name, _ElementFromXElement(contentElement));
        }
        protected SerializedXData _DataFromXElement(XElement element)
        {
            if (element == null)
                return SerializedXData.Null;
            if (element.Name != TagInfo.Data)
            {
                Debugging.Obbevik.Error("Element tag name '" + element.Name +
                    "' does not match document tag name for type: " + SerializedXDocumentTagType.Data +
                    " '" + TagInfo.Data + "'");
                return SerializedXData.Null;
            }

            XAttribute xTypeAttribute = element.Attribute(TagInfo.DataTypeAttribute);
            if (xTypeAttribute == null)
            {
                Debugging.Obbevik.Error("Element '" + element.Name + "' does not have the type attribute '" + TagInfo.DataTypeAttribute + "'");
                return SerializedXData.Null;
            }

            string aliasName = xTypeAttribute.Value;
            // Value joins all the text inside the element, so CDATA and plain text are read the
            // same way.
            string text = element.Value;

            Type type = _GetTypeFromAliasName(aliasName);
            object value;


            // Returns SerializedXData.Null without a log when the data serializer rejects the
            // text. The last argument records whether the text came from a CDATA section.
            if (type != null && DataSerializerCollection.TryDeserialize(type, text, out value))
                return SerializedXData.Create(value, this, element.FirstNode is XCData);
            
            
            return SerializedXData.Null;
        }

        /// <summary>
        /// Both shown callers pass only elements already matched to the list tag, so no null or tag
        /// check is made here.
        /// </summary>
        protected SerializedXList _ListFromXElement(XElement element)
        {
            XAttribute xTypeAttribute = element.Attribute(TagInfo.ListTypeAttribute);
            if (xTypeAttribute == null)
            {
                Debugging.Obbevik.Error("Element '" + element.Name + "' does not have the type attribute '" + TagInfo.ListTypeAttribute + "'");
                return SerializedXList.Null;
            }

            SerializedXList output;

            string aliasName = xTypeAttribute.Value;
            Type type = _GetTypeFromAliasName(aliasName);

            if (type == null)
                return SerializedXList.Null;

            output = SerializedXList.CreateEmpty(type, this);

            // Every child element becomes an item, in document order and whatever its tag;
            // unrecognized tags become SerializedXData.Null items.
            foreach (var item in element.Elements())
                output.AddXElement(_ElementFromXElement(item));

            return output;
        }

        /// <summary>
        /// For a document made by Create, the stored root object comes back directly with no round
        /// trip. For a parsed document, the value is built once from _SerializedXRoot and cached.
        /// </summary>
        public T Deserialize<T>()
        {
            if (_BodyObject == null)
                _BodyObject = _GetValue(_SerializedXRoot);
            
            return _CastValueAs<T>(_BodyObject);
        }

        /// <summary>
        /// A null node gives default(T) without a warning.
        /// </summary>
        public T GetValue<T>(SerializedXNode input)
        {
            if (input == null)
                return default(T);

            return _CastValueAs<T>(_GetValue(input));
        }

        /// <summary>
        /// Passes only values whose runtime type is T or derives from or implements it; no
        /// conversion is tried, so a boxed int read as long gives 0 with a warning.
        /// </summary>
        protected T _CastValueAs<T>(object value)
        {
            if (value == null)
                return default(T);
            else if (value is T)
                return (T)value;

            NORSANEX.Debugging.Obbevik.Warning("value is not of type: " + typeof(T) + "\nReturning 'default'...");
            return default(T);
        }

        /// <summary>
        /// Properties unwrap to their content and lists are rebuilt. Objects go to the registered
        /// object deserializers and give null with an error if none handles them, and data nodes
        /// return their stored value.
        /// </summary>
        protected object _GetValue(SerializedXNode input)
        {
            if (input == null)
                return null;

            else if (input is SerializedXProperty)
                return _GetValue((input as SerializedXProperty).ContentElement);

            else if (input is SerializedXList)
                return _GetListValue(input as SerializedXList);

            else if (input is SerializedXObject)
            {
                object value;
                if (XSerializerCollection.TryDeserialize(input as SerializedXObject, this, out value))
                    return value;
                else
                    Debugging.Obbevik.Error("Could not get the value of: " + input);
            }
            else if (input is SerializedXData)
                return ((SerializedXData)input).ContentData;

            return null;
        }

        protected object _GetListValue(SerializedXList input)
        {
            try
            {
                // ContentType must itself implement IList, such as string[] or List<string>; a
                // null type or a non-list type gives null.
                if (input.ContentType == null || !typeof(IList).IsAssignableFrom(input.ContentType))
                {
                    Debugging.Obbevik.Error("Type: " + (input.ContentType != null ? input.ContentType.ToString() : "null") + " is not a list or array type...");
                    return null;
                }

                int count = input.XElementsList.Count;
                // The count goes to the constructor: an array gets that length, while List<T> or
                // ArrayList take it as capacity and start empty.
                var list = Activator.CreateInstance(input.ContentType, count);

                // For example, three items and string[] give new string[3] filled at indexes 0 to
                // 2, while List<string> gets capacity 3 and then three Add calls.
                if (input.ContentType.IsArray)
                {
                    for (int i = 0; i < count; i++)
                        (list as IList)[i] = _GetValue(input.XElementsList[i]);
                }
                else
                {
                    foreach (var item in input.XElementsList)
                        (list as IList).Add(_GetValue(item));
                }
                
                return list;
            }
            catch (Exception exc)
            {
                // Any failure, such as a type without an int constructor or an item of the wrong
                // element type, is logged and yields null.
                Debugging.Obbevik.Error("[" + exc.GetType().Name + "] occured while creating a list of type: " + (input.ContentType != null ? input.ContentType.ToString() : "null") +
                    "\nEighter the array/list or one of the content element is not of the correct type...\n" +
                    "Message: " + exc.Message);
            }
            return null;
        }

        protected Type _GetTypeFromAliasName(string aliasName)
        {
            // A null or empty alias skips the lookup. A prefix that the collection does not
            // resolve also gives null, with an error logged.
            var prefixedType = string.IsNullOrEmpty(aliasName) ? null : PrefixedTypeCollection[aliasName];
            if (prefixedType == null)
            {
                Debugging.Obbevik.Error("Could not get the type corresponding to the alias: '" + (aliasName != null ? aliasName : "null") + "'");
                return null;
            }

            return prefixedType.Type;
        }

        protected void _CreateSerializedXRoot()
        {
            // The root is reset first so every early return below leaves a non-null root node.
            _SerializedXRoot = SerializedXObject.Null;
            if (_XBody == null)
            {
                Debugging.Obbevik.Error("body is null...");
                return;
            }

            // Only the body's first child is read; anything after it is ignored.
            XElement contentElement = _XBody.FirstNode as XElement;

            if (contentElement == null)
            {
                Debugging.Obbevik.Error("Document format error: The content of body tag (" + TagInfo.Body + ") is not an element...");
                return;
            }

            if (contentElement.Name == TagInfo.Object)
                _SerializedXRoot = _ObjectFromXElement(contentElement);
            
            else if (contentElement.Name == TagInfo.Data)
                _SerializedXRoot = _DataFromXElement(contentElement);
            
            else if (contentElement.Name == TagInfo.List)
                _SerializedXRoot = _ListFromXElement(contentElement);
            
            else
            {
                Debugging.Obbevik.Error("Unrecognized element named '" + contentElement.Name + "'");
                return;
            }
        }
    }
}
