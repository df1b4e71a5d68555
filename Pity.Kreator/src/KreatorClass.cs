using System.Collections.Generic;
using System.Linq;
using Pit.Types;

namespace Pity.Kreator
{
    /// <summary>
    /// Answers of <see cref="KreatorDialog"/>: the main form, its attachments with their counts per
    /// person, extra options and the countries of foreign income. The wizards read it to show or
    /// hide their pages.
    /// </summary>
    public class KreatorClass
    {
        public DocType TypDokumentu { get; set; } = DocType.Pit37;

        public SposobRozliczenia SposobRozliczenia { get; set; } = SposobRozliczenia.Indywidualnie;

        public Dictionary<DocType, RodzajPitClass> Attachment { get; set; } = new Dictionary<DocType, RodzajPitClass>();

        /// <summary>
        /// Option keys ("pracaOnly", "emeryturyOnly", "DzialyGospP", "DzialyGospM"); the value is
        /// always true.
        /// </summary>
        public Dictionary<string, bool> OpcjeDodatkowe { get; set; } = new Dictionary<string, bool>();

        public List<string> KrajePitZg { get; set; } = new List<string>();

        public List<string> KrajeZgMalzonek { get; set; } = new List<string>();

        /// <summary>
        /// Sets the count of an attachment for the taxpayer (podatnik true) or the spouse. A count
        /// of 0 leaves the other person's count as it is.
        /// </summary>
        public void AddAttachment(DocType typ, bool podatnik, int ilosc)
        {
            RodzajPitClass rodzaj;
            if (!Attachment.TryGetValue(typ, out rodzaj))
            {
                if (ilosc <= 0) return;
                rodzaj = new RodzajPitClass(0, 0);
                Attachment.Add(typ, rodzaj);
            }
            if (podatnik) rodzaj.IloscPodatnik = ilosc;
            else rodzaj.IloscMalzonek = ilosc;
            if (rodzaj.IloscPodatnik <= 0 && rodzaj.IloscMalzonek <= 0) Attachment.Remove(typ);
        }

        /// <summary>
        /// Drops the attachment of one person; the entry goes when neither person has it.
        /// </summary>
        public void RemoveAttachment(DocType typ, bool podatnik)
        {
            RodzajPitClass rodzaj;
            if (!Attachment.TryGetValue(typ, out rodzaj)) return;
            if (podatnik) rodzaj.IloscPodatnik = 0;
            else rodzaj.IloscMalzonek = 0;
            if (rodzaj.IloscPodatnik <= 0 && rodzaj.IloscMalzonek <= 0) Attachment.Remove(typ);
        }

        /// <summary>
        /// Attachment counts of the taxpayer (podatnik true) or the spouse, as a new set takes them.
        /// </summary>
        public Dictionary<DocType, int> Zalaczniki(bool podatnik)
        {
            return Attachment.Where(a => (podatnik ? a.Value.IloscPodatnik : a.Value.IloscMalzonek) > 0)
                .ToDictionary(a => a.Key, a => podatnik ? a.Value.IloscPodatnik : a.Value.IloscMalzonek);
        }

        public void AddRemoveOpcjaDodatkowa(string klucz, bool dodaj)
        {
            if (dodaj) OpcjeDodatkowe[klucz] = true;
            else OpcjeDodatkowe.Remove(klucz);
        }
    }
}
