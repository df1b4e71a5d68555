using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PitScan2019.Forms
{
    /// <summary>
    /// Reads the amounts of a PIT-11 e-declaration file (XML).
    /// </summary>
    public class Pit11ReadXml
    {
        /// <summary>
        /// Returns the positions of the form's PozycjeSzczegolowe section, keyed by element name
        /// ("P_29"), with their text. A file without that section gives an empty dictionary.
        /// </summary>
        public Dictionary<string, string> ReadXml(string fileName)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            XElement pozycje = XDocument.Load(fileName).Descendants().FirstOrDefault(e => e.Name.LocalName == "PozycjeSzczegolowe");
            if (pozycje == null)
                return result;
            foreach (XElement e in pozycje.Elements())
            {
                if (e.Name.LocalName.StartsWith("P_") && !e.HasElements)
                    result[e.Name.LocalName] = e.Value.Trim();
            }
            return result;
        }
    }
}
