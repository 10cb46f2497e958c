/*
 * Unit tests of the hub's static helpers and small data types, each independent and working only
 * on in-memory data or a temp file. They check per-table rules for data sync, XML reading and
 * writing with XmlUtils and XmlSerializer, the text built for scheduled report targets, how sensor
 * states are combined over the rows of a DataSet, and icon lookup by operating system name.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Xunit;

namespace Tests.HubBetweenProducts
{
    public class HubDataTests
    {
        [Fact]
        public void DataSyncLeavesOutVolatileFieldsAndKeepsOnlyRelevantForeignKeys()
        {
            // Memory leaves out its free-memory fields; a table with no rule gives an empty list
            // rather than null, since Assert.Empty throws on null.
            Assert.Equal(new List<string> { "FreePhysicalMemory", "FreeVirtualMemory" }, DataSyncUtils.GetFieldsToExcludeForTable("Memory"));
            Assert.Empty(DataSyncUtils.GetFieldsToExcludeForTable("Errors"));
            Assert.Equal(new List<string> { "SoftwareCategoryID" }, DataSyncUtils.GetRelevantForeignKeys("AppInstalledToScanToCategory"));
            Assert.Empty(DataSyncUtils.GetRelevantForeignKeys("Computer"));
        }

        [Fact]
        public void TheDatabaseTableListIsReadFromItsXml()
        {
            // Attribute names map onto TableList's members, and primaryKey stays the string "1"
            // rather than a bool.
            const string xml = "<tables><table name='Scan'><fields><field name='ScanID' primaryKey='1' autoIncrement='1' /></fields>" +
                "<foreignKeys><key name='FK' columnName='ComputerID' relatedTable='Computer' relatedColumn='ComputerID' /></foreignKeys></table></tables>";
            var list = (TableList)new XmlSerializer(typeof(TableList)).Deserialize(new StringReader(xml));

            Assert.Equal("Scan", list.Tables[0].Name);
            Assert.Equal("1", list.Tables[0].Fields[0].PrimaryKey);
            Assert.Equal("Computer", list.Tables[0].ForeignKeys[0].RelatedTable);
        }

        [Fact]
        public void XmlElementsAreAppendedReadAndRemoved()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<config><filters><filter name='a'>1</filter></filters></config>");
            // The fragment is parsed and appended under the filters element, after the existing
            // filter a.
            new XmlUtils().AppendChildXmlToXmlElementAtXpath(doc.DocumentElement, "filters", "<filter name='b'>2</filter>");

            Assert.Equal(new List<string> { "1", "2" }, XmlUtils.GetValuesOfXmlElementsAtXpathAsString(doc, "/config/filters/filter"));
            // A path that matches nothing returns the default passed in, "none".
            Assert.Equal("none", XmlUtils.GetValueOfXmlElementAtXpathAsString(doc, "/config/missing", "none"));

            string file = Path.GetTempFileName();
            // Removes the filter whose name attribute is a and saves the document to file; reading
            // file back then finds b's value 2 as the first filter.
            Assert.True(XmlUtils.RemoveChild(doc, file, "/config/filters/filter", "name", "a"));
            Assert.Equal("2", XmlUtils.GetValueOfXmlElementAtXpath_XmlFromFile(file, "/config/filters/filter"));
            File.Delete(file);
        }

        [Fact]
        public void ReportViewerPropertiesSurviveTheirXmlRoundTrip()
        {
            var properties = new ReportPropertiesWrapper { documentMapVisible = false, zoom = "75%", selectedPageIndex = 3 };
            // Serialize fills PropertiesXml from the fields, and Deserialize on a new wrapper sets
            // them back, so PropertiesXml alone is enough to store them.
            properties.Serialize();
            var read = new ReportPropertiesWrapper { PropertiesXml = properties.PropertiesXml };
            read.Deserialize();

            Assert.False(read.documentMapVisible);
            Assert.Equal("75%", read.zoom);
            Assert.Equal(3, read.selectedPageIndex);
        }

        [Fact]
        public void ScheduledReportTargetsAreNamedByKind()
        {
            // Trace: a group with default grouping prints as "Domain: CONTOSO", one without as
            // "Computer group: Servers", a computer by its bare name, and the entire network with
            // the filter in parentheses; items are joined by commas with no spaces, and an empty
            // list gives "N/A".
            var targets = new List<SingleTarget>
            {
                new SingleTarget("CONTOSO", 0, TargetType.Group),
                new SingleTarget("Servers", 0, TargetType.Group) { IsDefaultGrouping = false },
                new SingleTarget("PC1", 1, TargetType.Computer),
                new SingleTarget("", 0, TargetType.EntireNetwork),
            };

            Assert.Equal("Domain: CONTOSO,Computer group: Servers,PC1,Entire network (filtered by Critical)", ScheduledReportsUtils.GetTargetAsString(targets, "Critical"));
            Assert.Equal("N/A", ScheduledReportsUtils.GetTargetAsString(new List<SingleTarget>(), null));
        }

        [Fact]
        public void ASensorIsRedWhenAnyComputerIsRedAndGreenOnlyWhenNoneIs()
        {
            // Firewall values 2, 1, 2 and auditing 1, null, 1: a 2 in any row makes firewall Red
            // with count 2, while auditing stays Green because no row has 2 and the null does not
            // count as red.
            var table = new DataTable();
            table.Columns.Add("FirewallSensor", typeof(int));
            table.Columns.Add("AuditingSensor", typeof(int));
            table.Rows.Add(2, 1);
            table.Rows.Add(1, null);
            table.Rows.Add(2, 1);
            var ds = new DataSet();
            ds.Tables.Add(table);
            var sensors = new SensorsData();
            int count;

            Assert.True(sensors.GetSensorsStates(ds));
            Assert.Equal(3, sensors.SelectedComputersCount);
            Assert.Equal(TriStateSensor.Red, sensors.GetFirewall(out count));
            Assert.Equal(2, count);
            Assert.Equal(TriStateSensor.Green, sensors.GetAuditing(out count));
            // A sensor column the query did not return reads as disabled.
            Assert.Equal(TriStateSensor.Disabled, sensors.GetCredentials(out count));
        }

        [Fact]
        public void OperatingSystemsGetTheirIconFromTheImageList()
        {
            // GetImage returns the image itself and the static GetImageIndex its index; a second
            // argument of 2 turns Android into the tablet icon, and an empty name gives the plain
            // Computer icon.
            Assert.NotNull(new OSIcons().GetImage("Ubuntu 22.04"));
            Assert.Equal((int)OSIcons.TreeImgIndx.OS_ubuntu, OSIcons.GetImageIndex("Ubuntu 22.04"));
            Assert.Equal((int)OSIcons.TreeImgIndx.OS_android_Tablet, OSIcons.GetImageIndex("Android 14", 2));
            Assert.Equal((int)OSIcons.TreeImgIndx.Computer, OSIcons.GetImageIndex(""));
        }
    }
}
