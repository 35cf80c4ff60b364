/*
 * Defines IXSerializable, the contract for types that build their own SerializedXObject.
 * XSerializablePerson is a sample that carries many kinds of value: an enum, strings, signed and
 * unsigned integers, a char, a WPF Point, a decimal, a null string, lists, an array and an
 * ArrayList. XSerialize writes each property under a string key into an object typed as
 * XSerializablePerson. The static XDeserialize reads the same keys back through the document's
 * GetValue<T> into an instance made with the protected parameterless constructor. The keys in the
 * two methods must match one for one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace NORSANEX.Data
{
    public enum XSerializablePersonType{ Visitor, Student, Theacher };
    public class XSerializablePerson : IXSerializable
    {
        public XSerializablePersonType Type { get; protected set; }
        public string Name { get; protected set; }
        public int Age { get; protected set; }
        public long Fortune { get; protected set; }
        public string Null { get; protected set; }
        public char Initial { get; protected set; }
        public uint Age2 { get; protected set; }
        public ulong Fortune2 { get; protected set; }
        public Point Point { get; protected set; }
        public Decimal Decimal { get; protected set; }
        public List<object> BlobList { get; protected set; }
        public List<string> StringList { get; protected set; }
        public string[] StringArray { get; protected set; }
        public System.Collections.ArrayList MyArrayList { get; protected set; }
        /// <summary>
        /// Lets XDeserialize create an empty instance and then assign every property itself.
        /// </summary>
        protected XSerializablePerson() { }
        public XSerializablePerson(string name, int age, long fortune, XSerializablePersonType type = XSerializablePersonType.Visitor)
        {
            Type = type;
            Name = name;
            Age = age;
            Fortune = fortune;
            // name[0] throws for an empty or null name, so the public constructor needs at least
            // one character.
            Initial = name[0];
            // These casts wrap unless overflow checking is turned on, so an age of -1 becomes
            // 4294967295 in Age2; Fortune2 wraps the same way.
            Age2 = (uint)age;
            Fortune2 = (ulong)fortune;
            Point = new Point(42, 84);
            Decimal = new decimal(-42);
            BlobList = new List<object>{42, 42d, "Some string", XSerializablePersonType.Theacher };
            StringList = new List<string> { "Say", "Hello", "World" };
            StringArray = new string[]{ "Say", "Hello", "World" };
            MyArrayList = new ArrayList() { "Say", "Hello", "World" };
        }
        public SerializedXObject XSerialize(SerializedXDocument document)
        {
            var obj = SerializedXObject.Create(typeof(XSerializablePerson), document);

            obj.AddProperty("Type", Type);
            obj.AddProperty("Name", Name);
            obj.AddProperty("Age", Age);
            obj.AddProperty("Fortune", Fortune);
            obj.AddProperty("Initial", Initial);
            obj.AddProperty("Age2", Age2);
            obj.AddProperty("Fortune2", Fortune2);
            obj.AddProperty("Point", Point);
            obj.AddProperty("Decimal", Decimal);
            // The public constructor never assigns Null, so for such an instance this passes null.
            obj.AddProperty("Null", Null);
            obj.AddProperty("BlobList", BlobList);
            obj.AddProperty("StringList", StringList);
            obj.AddProperty("StringArray", StringArray);
            obj.AddProperty("MyArrayList", MyArrayList);

            return obj;
        }
        /// <summary>
        /// Each GetValue&lt;T&gt; call gives default(T) with a warning unless the stored value is
        /// already of type T, so the type asked for here must match the value written under that
        /// key.
        /// </summary>
        public static object XDeserialize(SerializedXObject input, SerializedXDocument document)
        {
            var obj = new XSerializablePerson();

            obj.Type = document.GetValue<XSerializablePersonType>(input["Type"]);
            obj.Name = document.GetValue<String>(input["Name"]);
            obj.Age = document.GetValue<Int32>(input["Age"]);
            obj.Fortune = document.GetValue<Int64>(input["Fortune"]);
            obj.Initial = document.GetValue<Char>(input["Initial"]);
            obj.Age2 = document.GetValue<UInt32>(input["Age2"]);
            obj.Fortune2 = document.GetValue<UInt64>(input["Fortune2"]);
            obj.Point = document.GetValue<Point>(input["Point"]);
            obj.Decimal = document.GetValue<Decimal>(input["Decimal"]);
            obj.Null = document.GetValue<String>(input["Null"]);
            obj.BlobList = document.GetValue<List<object>>(input["BlobList"]);
            obj.StringList = document.GetValue<List<string>>(input["StringList"]);
            obj.StringArray = document.GetValue<string[]>(input["StringArray"]);
            obj.MyArrayList = document.GetValue<System.Collections.ArrayList>(input["MyArrayList"]);

            return obj;
        }
    }

    /// <summary>
    /// Implementers return their own SerializedXObject, built against the given document.
    /// </summary>
    public interface IXSerializable
    {
        SerializedXObject XSerialize(SerializedXDocument document);
    }
}
