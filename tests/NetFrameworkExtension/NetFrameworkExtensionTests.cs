/*
 * Checks the general helpers: enum parsing, cloning, member comparison, mapping by member name,
 * printing objects, cutting and trimming strings, case-insensitive tests and bounded random
 * numbers. Settings carries Serializable because Clone refuses types without it. NotSerializable
 * shows that refusal, and Renamed is a mapping target that shares only Name.
 */
using System;
using System.Collections.Generic;
using NetFrameworkExtension;
using Xunit;

namespace Tests.NetFrameworkExtension
{
    public class NetFrameworkExtensionTests
    {
        [Serializable]
        public class Settings
        {
            public string Name { get; set; }
            public int Port { get; set; }
            public List<string> Hosts = new List<string>();
        }

        public class NotSerializable { public string Name { get; set; } }

        public class Renamed { public string Name { get; set; } public int Other { get; set; } }

        private enum Color { None, Red, Green }

        [Fact]
        public void EnumsParseIgnoringCaseAndFallBackToTheDefault()
        {
            // Matching ignores case; a failed parse still sets the out value, to the enum default
            // None.
            Assert.True(EnumUtils.EnumTryParse("green", out Color color));
            Assert.Equal(Color.Green, color);
            Assert.False(EnumUtils.EnumTryParse("blue", out color));
            Assert.Equal(Color.None, color);
            Assert.Equal(Color.Red, EnumUtils.StringToEnumDef<Color>("RED"));
            Assert.Equal(Color.None, EnumUtils.StringToEnumDef<Color>(null));
        }

        [Fact]
        public void ObjectsAreClonedComparedMappedAndPrinted()
        {
            var settings = new Settings { Name = "scan", Port = 25, Hosts = { "a", "b" } };
            var copy = ObjectCloner.Clone(settings);
            var deep = ObjectCloner.DeepClone(settings);
            // Adding to the copy's list leaves the original's list as it was, so Clone copies the
            // list itself, not just its reference.
            copy.Hosts.Add("c");
            Assert.Equal(new[] { "a", "b" }, settings.Hosts);
            Assert.Equal(settings.Hosts, deep.Hosts);
            // Clone throws ArgumentException for a type without Serializable and
            // ArgumentNullException for null, while DeepClone returns null for null.
            Assert.Throws<ArgumentException>(() => ObjectCloner.Clone(new NotSerializable()));
            Assert.Throws<ArgumentNullException>(() => ObjectCloner.Clone<Settings>(null));
            Assert.Null(ObjectCloner.DeepClone<Settings>(null));

            Assert.True(ObjectComparer.ObjectsHaveSameMembers_Shallow(settings, deep));
            deep.Port = 26;
            Assert.False(ObjectComparer.ObjectsHaveSameMembers_Shallow(settings, deep));
            // Names given after the two objects are members to skip, so ignoring Port makes the
            // objects equal again; the comparison delegate gives 1 for the differing pair.
            Assert.True(ObjectComparer.ObjectsHaveSameMembers_Shallow(settings, deep, "Port"));
            Assert.Equal(1, ObjectComparer.GetComparison<Settings>()(settings, deep));

            // Only same-named members carry over: Name is copied and Other stays 0; a null list
            // maps to an empty one.
            var mapped = new ObjectToObjectMapper<Settings, Renamed>().Map(settings);
            Assert.Equal("scan", mapped.Name);
            Assert.Equal(2, new ListToListMapper<Settings, Renamed>().Map(new List<Settings> { settings, deep }).Count);
            Assert.Empty(new ListToListMapper<Settings, Renamed>().Map(null));

            // Members print as Name 'value', joined by commas, with a list shown by its type name.
            // When names are given, those members are left out. ToJsonString writes compact JSON.
            Assert.Equal("Name 'scan', Port '25', Hosts 'System.Collections.Generic.List`1[System.String]'", ObjectToString.ToString(settings));
            Assert.Equal("Port '25'", ObjectToString.ToString(settings, true, "Name", "Hosts"));
            Assert.Equal("{\"Name\":\"scan\",\"Other\":0}", mapped.ToJsonString());
        }

        [Fact]
        public void StringsAreCutTrimmedAndComparedIgnoringCase()
        {
            // Takes the text between the first opening mark and the next closing mark; when the
            // closing mark comes first, the result is empty.
            Assert.Equal("bc", new StringBetween("a[bc]d[e]", "[", "]").Get());
            Assert.Equal("", new StringBetween("a]b[c", "[", "]").Get());
            // Only the leading x's go, so xxabx becomes abx, and TrimEnd removes the last x.
            Assert.Equal("ab", new TrimmedString("xxabx").GetTrimmedAtStart("x").TrimEnd('x'));
            // xxabxx loses both trailing x's but keeps the leading ones; an empty trim string
            // leaves the text unchanged.
            Assert.Equal("xxab", new TrimmedString("xxabxx").GetTrimmedAtEnd("x"));
            Assert.Equal("abc", new TrimmedString("abc").GetTrimmedAtEnd(""));
            Assert.True(CaseInsensitiveStringOperations.Contains("Security Scan", "SCAN"));
            Assert.True(CaseInsensitiveStringOperations.EndsWith("report.XML", ".xml"));
            // EndsWith matches only at the end, so .xml at the start does not count.
            Assert.False(CaseInsensitiveStringOperations.EndsWith("xml.report", ".XML"));
        }

        [Fact]
        public void RandomNumbersStayInRange()
        {
            var random = new RNGCryptoServiceProviderEx();
            for (int i = 0; i < 50; i++)
                Assert.InRange(random.GetRandomNumber(3), 0, 2);
            Assert.Throws<DivideByZeroException>(() => random.GetRandomNumber(0));
        }
    }
}
