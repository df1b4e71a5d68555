using System.IO;
using System.Xml.Serialization;
using PitOCR.Items;

namespace PitOCR
{
    /// <summary>
    /// Reads back a PIT-11 recognised by text recognition and stored as XML.
    /// </summary>
    public static class OcrClass
    {
        public static Pit11Version23 DeserializeXml(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (Pit11Version23)new XmlSerializer(typeof(Pit11Version23)).Deserialize(reader);
            }
        }
    }
}
