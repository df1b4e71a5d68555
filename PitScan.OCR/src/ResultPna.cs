/*
 * Reads an XML resultset of record elements into ResultPna and Record objects using XmlSerializer.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PitScan.OCR
{
    /// <summary>
    /// Wynik zapytania do WebService PNA
    /// </summary>
    [Serializable]
    [XmlRoot("resultset")]
    public class ResultPna
    {
        /// <summary>
        /// Each record child element becomes one entry; its children bind by name to the lowercase
        /// Record properties.
        /// </summary>
        [XmlElement("record")]
        public Record[] Records { get; set; }
        /// <summary>
        /// The type t must be ResultPna or a subclass of it; any other type makes the cast fail.
        /// </summary>
        public static ResultPna DeserializeXml(string xml,Type t)
        {
            try
            {
                XmlSerializer reader = new XmlSerializer(t);
                XmlReaderSettings settings = new XmlReaderSettings();
                using (StringReader textReader = new StringReader(xml))
                {
                    using (XmlReader xmlReader = XmlReader.Create(textReader, settings))
                    {
                        return (ResultPna)reader.Deserialize(xmlReader);
                    }
                }
            }
            catch
            {
                // Malformed XML, a serializer error or a failed cast all return null, so callers
                // must check for null.
                return null;
            }
        }
    }

    /// <summary>
    /// Rekord danych dla WebService PNA
    /// </summary>
    public class Record
    {
        public string pna { get; set; }
        public string miejscowosc { get; set; }
        public string ulica { get; set; }
        public string numery { get; set; }
        public string gmina { get; set; }
        public string powiat { get; set; }
        public string wojewodztwo { get; set; }
    }
}
