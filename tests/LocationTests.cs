/*
 * Checks the public behaviour of Location through reflection. The factory must set only the key,
 * and each string property must store its value and raise a changing/changed pair on every
 * assignment. The key must raise events only when its value differs, and both data-contract and
 * binary serialization must round-trip the key and every string value.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace IxneVio.Tests
{
    public class LocationTests
    {
        /// <summary>
        /// Every public instance property declared on Location except the key; the setter test
        /// expects exactly 11, so adding a property means changing that count.
        /// </summary>
        static readonly PropertyInfo[] Strings = typeof(Location)
            .GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.Name != "LocID").ToArray();

        /// <summary>
        /// Subscribes to both events and returns the list they append to, so callers see the
        /// reports in the order they were raised.
        /// </summary>
        static List<string> Record(Location location)
        {
            var reports = new List<string>();
            location.PropertyChanging += (s, e) => reports.Add("changing " + e.PropertyName);
            location.PropertyChanged += (s, e) => reports.Add("changed " + e.PropertyName);
            return reports;
        }

        [Fact]
        public void CreateLocationSetsOnlyTheKey()
        {
            var location = Location.CreateLocation(5);
            Assert.Equal(5, location.LocID);
            Assert.All(Strings, p => Assert.Null(p.GetValue(location)));
            Assert.Equal(EntityState.Detached, location.EntityState);
        }

        [Fact]
        public void EveryStringSetterStoresAndReportsItsOwnName()
        {
            Assert.Equal(11, Strings.Length);
            foreach (var p in Strings)
            {
                var location = Location.CreateLocation(1);
                var reports = Record(location);
                // The repeated "Y" shows that string setters report even an unchanged value, and
                // null shows they accept it, so three assignments give three pairs.
                foreach (var value in new[] { "Y", "Y", null })
                {
                    p.SetValue(location, value);
                    Assert.Equal(value, p.GetValue(location));
                }
                var pair = new[] { "changing " + p.Name, "changed " + p.Name };
                Assert.Equal(pair.Concat(pair).Concat(pair), reports);
            }
        }

        [Fact]
        public void LocIDReportsOnlyAChange()
        {
            var location = Location.CreateLocation(1);
            var reports = Record(location);
            // The second assignment of the same value must raise nothing, unlike the string
            // setters.
            location.LocID = 2;
            location.LocID = 2;
            Assert.Equal(2, location.LocID);
            Assert.Equal(new[] { "changing LocID", "changed LocID" }, reports);
        }

        [Fact]
        public void SerializersRoundTripTheKeyAndValues()
        {
            var location = Location.CreateLocation(7);
            foreach (var p in Strings)
                p.SetValue(location, p.Name + " value");

            var stream = new MemoryStream();
            var contract = new DataContractSerializer(typeof(Location));
            contract.WriteObject(stream, location);
            // Writing left the position at the end, where reading would find no data, so the
            // stream is rewound first.
            stream.Position = 0;
            AssertSame(location, (Location)contract.ReadObject(stream));

            stream = new MemoryStream();
            var binary = new BinaryFormatter();
            binary.Serialize(stream, location);
            stream.Position = 0;
            AssertSame(location, (Location)binary.Deserialize(stream));
        }

        static void AssertSame(Location expected, Location actual)
        {
            Assert.Equal(expected.LocID, actual.LocID);
            Assert.All(Strings, p => Assert.Equal(p.GetValue(expected), p.GetValue(actual)));
        }
    }
}
