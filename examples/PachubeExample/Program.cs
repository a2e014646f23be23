/*
 * Builds one eeml object graph in memory, serializes it to XML text with XmlSerializer and prints
 * that text. It then deserializes the same text and prints the location and each data item,
 * showing which fields come back after the round trip.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Zenvoza.PachubeLibrary;

// Writes an EEML 0.5 document for one live energy feed, reads it back and prints what came back.
class Program
{
    static void Main()
    {
        eeml document = new eeml {
            version = eemlVersion.Item5,
            versionSpecified = true,
            Items = new[] {
                new eemlEnvironment {
                    status = eemlEnvironmentStatus.live,
                    statusSpecified = true,
                    location = new eemlEnvironmentLocation { name = "Home meter", lat = 51.5, lon = -0.12 },
                    data = new[] {
                        new eemlEnvironmentData { id = "0", tag = new[] { "electricity", "power" }, value = new eemlEnvironmentDataValue { Value = "412" }, unit = new eemlEnvironmentDataUnit { symbol = "W", Value = "Watts" } },
                        new eemlEnvironmentData { id = "1", tag = new[] { "electricity", "energy" }, value = new eemlEnvironmentDataValue { Value = "7.25" }, unit = new eemlEnvironmentDataUnit { symbol = "kWh", Value = "Kilowatt hours" } }
                    }
                }
            }
        };

        XmlSerializer serializer = new XmlSerializer(typeof(eeml));
        StringWriter writer = new StringWriter();
        serializer.Serialize(writer, document);
        // StringWriter reports UTF-16 as its encoding, so the printed XML declaration names
        // utf-16.
        Console.WriteLine(writer);

        eeml read = (eeml)serializer.Deserialize(new StringReader(writer.ToString()));
        foreach (eemlEnvironment environment in read.Items)
        {
            Console.WriteLine("Read back: {0} ({1}, {2}), status {3}", environment.location.name, environment.location.lat, environment.location.lon, environment.status);
            foreach (eemlEnvironmentData data in environment.data)
            {
                // Tags are joined with ", ", giving "electricity, power" for data 0.
                Console.WriteLine("  data {0} [{1}]: {2} {3}", data.id, string.Join(", ", data.tag), data.value.Value, data.unit.symbol);
            }
        }
    }
}
