using System.Collections.Generic;
using NORSANEX.Data;
using Xunit;

namespace CydaTra.Tests
{
    public class DataTests
    {
        public enum Kind { Visitor, Student }

        public class Person : IXSerializable
        {
            public string Name;
            public int Age;
            public Kind Kind;
            public string Note;
            public List<string> Tags;
            public long[] Scores;

            public SerializedXObject XSerialize(SerializedXDocument document)
            {
                var obj = SerializedXObject.Create(typeof(Person), document);
                obj.AddProperty("Name", Name);
                obj.AddProperty("Age", Age);
                obj.AddProperty("Kind", Kind);
                obj.AddProperty("Note", Note);
                obj.AddProperty("Tags", Tags);
                obj.AddProperty("Scores", Scores);
                return obj;
            }

            public static object XDeserialize(SerializedXObject input, SerializedXDocument document)
            {
                return new Person
                {
                    Name = document.GetValue<string>(input["Name"]),
                    Age = document.GetValue<int>(input["Age"]),
                    Kind = document.GetValue<Kind>(input["Kind"]),
                    Note = document.GetValue<string>(input["Note"]),
                    Tags = document.GetValue<List<string>>(input["Tags"]),
                    Scores = document.GetValue<long[]>(input["Scores"]),
                };
            }
        }

        [Fact]
        public void SerializedXDocumentRoundTripsATypedObject()
        {
            var person = new Person { Name = "Ann <&> Lee", Age = 42, Kind = Kind.Student, Tags = new List<string> { "a", "b" }, Scores = new long[] { 7, 9 } };

            string text = SerializedXDocument.Create(person).ToString();
            var back = SerializedXDocument.CreateFromString(text).Deserialize<Person>();

            Assert.NotNull(back);
            Assert.Equal("Ann <&> Lee", back.Name);
            Assert.Equal(42, back.Age);
            Assert.Equal(Kind.Student, back.Kind);
            Assert.Null(back.Note);
            Assert.Equal(new[] { "a", "b" }, back.Tags);
            Assert.Equal(new long[] { 7, 9 }, back.Scores);
        }

        [Fact]
        public void SerializedXDocumentWithAnUnknownTypeGivesNoObject()
        {
            string text = SerializedXDocument.Create(new Person { Name = "x" }).ToString()
                .Replace(typeof(Person).FullName, "No.Such.Person");

            Assert.Null(SerializedXDocument.CreateFromString(text).Deserialize<Person>());
            Assert.Null(SerializedXDocument.CreateFromString("not xml").Deserialize<Person>());
        }

        [Fact]
        public void AliasedTypeCollectionAddsAnAlreadyRegisteredTypeWithoutThrowing()
        {
            var types = new AliasedTypeCollection();
            var known = types[typeof(Person)];

            Assert.Same(known, types.AddType(typeof(Person).AssemblyQualifiedName));
        }
    }
}
