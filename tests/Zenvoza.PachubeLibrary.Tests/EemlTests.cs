/*
 * Round-trips an EEML document through XmlSerializer. A document with one live indoor environment
 * and two data streams is serialized to a string. The test checks the root element and the
 * environment's status in the raw XML, then reads the text back with the same serializer and
 * compares the location, tags, values and unit details field by field.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Zenvoza.PachubeLibrary;

namespace Zenvoza.PachubeLibrary.Tests
{
    public class EemlTests
    {
        [Fact]
        public void EnvironmentIsWrittenInTheEemlNamespaceAndReadBack()
        {
            // XmlSerializer writes an optional value-type member such as version, status, exposure
            // or unit type only when its matching Specified flag is true, so each of those flags
            // is set here. Without them the status element would be absent and the check on the
            // raw XML would fail.
            eeml document = new eeml {
                version = eemlVersion.Item5,
                versionSpecified = true,
                Items = new[] {
                    new eemlEnvironment {
                        status = eemlEnvironmentStatus.live,
                        statusSpecified = true,
                        location = new eemlEnvironmentLocation { name = "Kitchen", lat = 51.5, lon = -0.12, exposure = eemlEnvironmentLocationExposure.indoor, exposureSpecified = true },
                        data = new[] {
                            new eemlEnvironmentData { id = "0", tag = new[] { "electricity", "watts" }, value = new eemlEnvironmentDataValue { Value = "412" }, unit = new eemlEnvironmentDataUnit { symbol = "W", Value = "Watt" } },
                            new eemlEnvironmentData { id = "1", tag = new[] { "temperature" }, value = new eemlEnvironmentDataValue { Value = "19.5", minValue = "0" }, unit = new eemlEnvironmentDataUnit { symbol = "C", type = eemlEnvironmentDataUnitType.derivedSI, typeSpecified = true, Value = "Celsius" } }
                        }
                    }
                }
            };
            XmlSerializer serializer = new XmlSerializer(typeof(eeml));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, document);
            string xml = writer.ToString();

            XElement root = XElement.Parse(xml);
            // The expected namespace is an XNamespace, so adding a local name to it gives the
            // qualified XName that the parsed elements carry.
            XNamespace eemlNamespace = "http://www.eeml.org/xsd/005";
            Assert.Equal(eemlNamespace + "eeml", root.Name);
            // The status enum is written as the element text of its member name, so the raw XML
            // holds the word live.
            Assert.Equal("live", (string)root.Element(eemlNamespace + "environment").Element(eemlNamespace + "status"));
            eeml read = (eeml)serializer.Deserialize(new StringReader(xml));
            // Assert.Single checks that exactly one item came back and returns it for the field
            // checks below.
            eemlEnvironment environment = Assert.Single(read.Items);
            Assert.True(environment.statusSpecified);
            Assert.Equal(eemlEnvironmentStatus.live, environment.status);
            Assert.Equal("Kitchen", environment.location.name);
            Assert.Equal(-0.12, environment.location.lon);
            Assert.Equal(2, environment.data.Length);
            Assert.Equal(new[] { "electricity", "watts" }, environment.data[0].tag);
            Assert.Equal("412", environment.data[0].value.Value);
            Assert.Equal("W", environment.data[0].unit.symbol);
            Assert.Equal("19.5", environment.data[1].value.Value);
            Assert.Equal(eemlEnvironmentDataUnitType.derivedSI, environment.data[1].unit.type);
        }
    }
}
