using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Reflection;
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

        public enum Shade { Red, Green }

        public class Entry
        {
            public string Name { get; set; }
        }

        /// <summary>A generic list whose items are named like its indexer, enumerated by an iterator.</summary>
        [XmlListOptions(XmlListGroupingOptions.GroupUnderRoot, "", XmlItemNamingOptions.UseCustomName)]
        [XmlListObject(typeof(Entry), "Item"), XmlListObject(typeof(Shade), "Shade")]
        [XmlDynamic("Version")]
        public class Bag<T> : List<T>, IEnumerable, IXmlAttributeValueProvider
        {
            public string Version;
            public int? Limit { get; set; }
            public int? Spare { get; set; }

            IEnumerator IEnumerable.GetEnumerator()
            {
                foreach (var item in (List<T>)this)
                    yield return item;
            }

            public string GetXmlAttributeValue(PropertyInfo aProperty, string anXmlAttributeName) => Version;

            public void SetXmlAttributeValue(string anXmlAttributeName, string anXmlAttributeValue) => Version = anXmlAttributeValue;
        }

        public class Tagged
        {
            public string[] Tags { get; set; }
        }

        [Fact]
        public void ListsNullablesAndArraysAreWrittenAndReadBack()
        {
            var bag = new Bag<object> { new Entry { Name = "first" }, null, Shade.Green };
            bag.Version = "2";
            bag.Limit = 5;
            var xml = new XmlSerializableAggregateObject(bag).SaveToString();
            var loaded = new Bag<object> { Spare = 7 };
            new XmlSerializableAggregateObject(loaded).LoadFromString(xml);

            Assert.Contains("<Bag Version=\"2\">", xml);
            Assert.Equal(("2", 5, 7), (loaded.Version, loaded.Limit, loaded.Spare));
            Assert.Equal("first", Assert.IsType<Entry>(loaded[0]).Name);
            Assert.Equal(Shade.Green, loaded[1]);
            Assert.Equal(2, loaded.Count);

            Assert.Contains("<String>b</String>", new XmlSerializableAggregateObject(new Tagged { Tags = new[] { "a", "b" } }).SaveToString());
        }

        [XmlSequenceable(Sequence.Numberical)]
        public class Sequenced
        {
            [XmlSequence(2)]
            public string Second { get; set; }

            [XmlSequence(1)]
            public string First { get; set; }
        }

        [Fact]
        public void SequencedPropertiesAreWrittenInOrderAndReadFromAStreamThatCannotSeek()
        {
            var xml = new XmlSerializableAggregateObject(new Sequenced { First = "a", Second = "b" }).SaveToString();
            var zipped = new MemoryStream();
            using (var zip = new GZipStream(zipped, CompressionMode.Compress, true))
                zip.Write(Encoding.UTF8.GetBytes(xml), 0, Encoding.UTF8.GetByteCount(xml));
            zipped.Position = 0;
            var loaded = new Sequenced();
            new XmlSerializableAggregateObject(loaded).LoadFromStream(new GZipStream(zipped, CompressionMode.Decompress));

            Assert.True(xml.IndexOf("First") < xml.IndexOf("Second"), xml);
            Assert.Equal(("a", "b"), (loaded.First, loaded.Second));
        }
    }
}
