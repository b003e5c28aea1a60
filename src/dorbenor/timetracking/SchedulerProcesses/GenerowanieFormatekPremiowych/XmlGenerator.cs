/*
 * Serialises a Premie object to an XML file, creating the target folder first and overwriting any
 * existing file at that path.
 */
using System.IO;
using System.Xml.Serialization;

namespace dorbenor.timetracking.SchedulerProcesses.GenerowanieFormatekPremiowych
{
    public abstract class XmlGenerator
    {
        public static void GenerateXml(Premie premie, string path = "")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path) ?? string.Empty);
            var serializer = new XmlSerializer(premie.GetType());

            using (var fs = new FileStream(path, FileMode.Create))
            {
                serializer.Serialize(fs, premie);
            }
        }
    }
}
