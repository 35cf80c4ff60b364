using System.Xml;
using CydaTra.Promo;
using Xunit;

namespace CydaTra.Tests
{
    public class PromoTests
    {
        static XmlDocument Document(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }

        [Fact]
        public void FromXMLReadsThePromoOfTheServiceReply()
        {
            var promo = PromoData.FromXML(Document(
                "<privaza><message_screen><id>12</id><url>https://promo.example/spring</url>" +
                "<title>Spring offer</title><force>1</force></message_screen></privaza>"));

            Assert.NotNull(promo);
            Assert.Equal(12u, promo.ID);
            Assert.Equal("https://promo.example/spring", promo.URL.AbsoluteUri);
            Assert.Equal("Spring offer", promo.Title);
            Assert.True(promo.Force);
        }

        [Fact]
        public void ForceIsOffWhenZeroOrMissing()
        {
            Assert.False(PromoData.FromXML(Document(
                "<privaza><message_screen><id>3</id><url>https://promo.example/a</url><force>0</force></message_screen></privaza>")).Force);
            var promo = PromoData.FromXML(Document(
                "<privaza><message_screen><id>3</id><url>https://promo.example/a</url></message_screen></privaza>"));
            Assert.False(promo.Force);
            Assert.Equal("", promo.Title);
        }

        [Theory]
        [InlineData("<reply><message_screen><id>1</id><url>https://promo.example/a</url></message_screen></reply>")]
        [InlineData("<privaza><status>none</status></privaza>")]
        [InlineData("<privaza><message_screen><id>0</id><url>https://promo.example/a</url></message_screen></privaza>")]
        [InlineData("<privaza><message_screen><id>5</id><url></url></message_screen></privaza>")]
        [InlineData("<privaza><message_screen><id>five</id><url>https://promo.example/a</url></message_screen></privaza>")]
        public void MalformedOrEmptyRepliesGiveNoPromo(string xml)
        {
            Assert.Null(PromoData.FromXML(Document(xml)));
        }
    }
}
