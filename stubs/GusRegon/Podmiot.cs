// Stands in for the client library of the statistical office's company register (REGON, BIR
// service): the data of one registered entity and its business activity codes (PKD).
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GusRegon
{
    /// <summary>
    /// Full report of a registered entity: identifiers, name and seat address.
    /// </summary>
    public class PodmiotPelne
    {
        [XmlAttribute]
        public string Regon { get; set; } = string.Empty;

        [XmlAttribute]
        public string NIP { get; set; } = string.Empty;

        [XmlAttribute]
        public string Krs { get; set; } = string.Empty;

        [XmlAttribute]
        public string Nazwa { get; set; } = string.Empty;

        [XmlAttribute]
        public string Wojewodztwo { get; set; } = string.Empty;

        [XmlAttribute]
        public string Powiat { get; set; } = string.Empty;

        [XmlAttribute]
        public string Gmina { get; set; } = string.Empty;

        [XmlAttribute]
        public string Miejscowosc { get; set; } = string.Empty;

        [XmlAttribute]
        public string Ulica { get; set; } = string.Empty;

        [XmlAttribute]
        public string NrDomu { get; set; } = string.Empty;

        [XmlAttribute]
        public string NrLokalu { get; set; } = string.Empty;

        /// <summary>
        /// Postal code as five digits, e.g. 00950.
        /// </summary>
        [XmlAttribute]
        public string KodPocztowy { get; set; } = string.Empty;

        [XmlAttribute]
        public string Poczta { get; set; } = string.Empty;

        /// <summary>
        /// Postal code written with the dash, e.g. 00-950.
        /// </summary>
        [XmlIgnore]
        public string KodPocztowyKreska
        {
            get
            {
                string kod = (KodPocztowy ?? string.Empty).Replace("-", "");
                return kod.Length == 5 ? kod.Substring(0, 2) + "-" + kod.Substring(2) : KodPocztowy;
            }
        }

        [XmlElement("Pkd")]
        public List<PodmiotPkd> Pkd { get; set; } = new List<PodmiotPkd>();
    }

    /// <summary>
    /// One business activity code (PKD) of an entity.
    /// </summary>
    public class PodmiotPkd
    {
        [XmlAttribute]
        public string Kod { get; set; } = string.Empty;

        [XmlAttribute]
        public string Nazwa { get; set; } = string.Empty;

        /// <summary>
        /// True for the predominant activity.
        /// </summary>
        [XmlAttribute]
        public bool Przewazajace { get; set; }
    }

    /// <summary>
    /// Contents of a register file.
    /// </summary>
    [XmlRoot("Rejestr")]
    public class Rejestr
    {
        [XmlElement("Podmiot")]
        public List<PodmiotPelne> Podmioty { get; set; } = new List<PodmiotPelne>();
    }
}
