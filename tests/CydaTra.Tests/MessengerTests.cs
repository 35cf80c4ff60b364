using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;
using MessageDictionary = CydaTra.Helpers.IPC.Messenger.MessageDictionary;

namespace CydaTra.Tests
{
    // The dictionary's own WriteXml and ReadXml, as XmlSerializer calls them when a message is sent
    // and received (XmlSerializer itself cannot look at the type under Mono: its enclosing
    // Messenger holds a WPF window).
    public class MessengerTests
    {
        public class Note
        {
            public string Text { get; set; }
        }

        static string Write(MessageDictionary message)
        {
            var text = new StringWriter();
            using (var writer = XmlWriter.Create(text))
            {
                writer.WriteStartElement("MessageDictionary");
                message.WriteXml(writer);
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        static MessageDictionary Read(string xml)
        {
            var message = new MessageDictionary();
            message.ReadXml(XmlReader.Create(new StringReader(xml)));
            return message;
        }

        [Fact]
        public void AMessageIsReadBackAsItWasWritten()
        {
            var message = new MessageDictionary
            {
                ["Sender"] = "CydaTra",
                ["Count"] = 3,
                ["UDIDs"] = new List<string> { "a1", "b2" },
            };

            var read = Read(Write(message));

            Assert.Equal(3, read.Count);
            Assert.Equal("CydaTra", read["Sender"]);
            Assert.Equal(3, read["Count"]);
            Assert.Equal(new List<string> { "a1", "b2" }, read["UDIDs"]);
        }

        [Fact]
        public void AValueOfATypeFromAnotherAssemblyIsRefused()
        {
            var message = new MessageDictionary
            {
                ["Notes"] = new List<Note> { new Note { Text = "from another assembly" } },
                ["Name"] = "kept",
            };

            var read = Read(Write(message));

            Assert.False(read.ContainsKey("Notes"));
            Assert.Equal("kept", read["Name"]);
        }

        [Fact]
        public void AValueOfAnUnknownTypeIsSkipped()
        {
            var read = Read("<MessageDictionary>" +
                "<Item><Key>Command</Key><Value Type=\"Some.Unknown.Type\"><string>Exit</string></Value></Item>" +
                "<Item><Key>Mode</Key><Value Type=\"System.String\"><string>1</string></Value></Item>" +
                "</MessageDictionary>");

            Assert.False(read.ContainsKey("Command"));
            Assert.Equal("1", read["Mode"]);
        }
    }
}
