/*
 * Reads code-to-description pairs from an embedded XML resource and returns the trimmed
 * description for a code. Load must run before GetOpis, or every lookup returns an empty string.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace eDeklaracje.Form
{
    public class StatusyClass
    {
        private Statusy _statusy;

        public void Load()
        {
            try
            {
                var ms = new MemoryStream(Properties.Resources.EdekStatusy);
                var xml = new XmlSerializer(typeof(Statusy));

                _statusy = (Statusy)xml.Deserialize(ms);
            }
            catch
            {
                // Any read or parse failure leaves an empty table, so lookups return empty instead
                // of throwing.
                _statusy = new Statusy();
            }
        }

        public string GetOpis(string kod)
        {
            if (_statusy == null)
            {
                return string.Empty;
            }

            // If a code repeats, the first matching entry wins.
            var found = _statusy.Status?.FirstOrDefault(x => x.Kod == kod);

            return found?.Text.Trim() ?? string.Empty;
        }
    }

    [XmlRoot("statusy")]
    public class Statusy
    {
        /// <summary>
        /// Each status element becomes one entry, with its kod attribute as the code and its inner
        /// text as the description.
        /// </summary>
        [XmlElement("status")]
        public Status[] Status { get; set; }
    }

    public class Status
    {
        [XmlAttribute("kod")]
        public string Kod { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}
