using PrilaRio.XML;
using Xunit;

namespace BackEnd.Tests
{
    // The licence and API-key files load through this serializer.
    public class XmlSerializerTests
    {
        public class Holder
        {
            [XmlRename("Type")]
            public int Kind { get; set; }

            public string SoftKey { get; set; }

            [XmlSkip]
            public string Password { get; set; }
        }

        [Fact]
        public void RenamedPropertiesRoundTripAndSkippedOnesStayOut()
        {
            var xml = new XmlSerializableAggregateObject(new Holder { Kind = 1, SoftKey = "K-1", Password = "secret" }).SaveToString();
            var loaded = new Holder();
            new XmlSerializableAggregateObject(loaded).LoadFromString(xml);

            Assert.Contains("Type", xml);
            Assert.DoesNotContain("secret", xml);
            Assert.Equal(1, loaded.Kind);
            Assert.Equal("K-1", loaded.SoftKey);
            Assert.Null(loaded.Password);
        }
    }
}
