/*
 * Turns a Document into the bytes of a Deklaracja. SerializeDocument fills the header, the
 * taxpayer section and the detailed positions from numbered fields and "Podatnik" tags, then hands
 * the finished object graph to GetBuffer. The static helpers find the office code and country
 * codes by matching enum members against text from the document, and build the taxpayer identity
 * and address. PIT_ZG child documents become attachments through
 * Pit_ZG_Adapter.GetZalacznik_PIT_ZG. A failed office lookup throws before anything is serialized.
 */
namespace eDeklaracje.Schemas.PIT39
{
    using System;
    using Pity.Base.Documents;
    using Pity;
    using System.Collections.Generic;
    using Pit.Types;

    public class Pit_39_Adapter : AdapterCore
    {
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            var deklaracja = new Deklaracja
            {
                Naglowek = new TNaglowek()
            };
            deklaracja.Naglowek.CelZlozenia = new TNaglowekCelZlozenia { Value = 1 };
            deklaracja.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Purpose defaults to 1 and becomes 2 for a correction; P_7 is considered only in that
            // case.
            if (doc.IsKorekta())
            {
                deklaracja.Naglowek.CelZlozenia.Value = 2;
                // Checkbox 7.1 takes precedence: if both 7.1 and 7.2 are set, P_7 becomes 1.
                if (doc.ToBool("7.1"))
                {
                    deklaracja.PozycjeSzczegolowe.P_7 = 1;
                }
                else if (doc.ToBool("7.2"))
                {
                    deklaracja.PozycjeSzczegolowe.P_7 = 2;
                }
                // XmlSerializer writes P_7 only when P_7Specified is true, so a correction with
                // neither box ticked leaves the element out.
                if (deklaracja.PozycjeSzczegolowe.P_7 > 0)
                {
                    deklaracja.PozycjeSzczegolowe.P_7Specified = true;
                }
            }
            // If the office text matches no TKodUS member, this returns null and the whole
            // serialization stops with the exception below.
            var usCode = GetUsCode(doc);
            if (usCode != null)
            {
                deklaracja.Naglowek.KodUrzedu = usCode.Value;
            }
            else
            {
                throw new Exception(
                    "Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
            }
            deklaracja.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            deklaracja.Naglowek.WariantFormularza = 10;
            deklaracja.Naglowek.Rok = doc.ToString("4");
            deklaracja.Podmiot1 = new DeklaracjaPodmiot1
            {
                OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Podatnik", doc),
                AdresZamieszkania = GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc)
            };

            // Positions 20 through 46 inclusive, 27 in all, are copied by the shared SetFieldValue
            // helper, each call receiving the position number i.
            for (int i = 20; i <= 46; i++)
            {
                SetFieldValue(doc, deklaracja.PozycjeSzczegolowe, i, true);
            }
            // A zero or negative value leaves P_47 out of the XML, because P_47Specified stays
            // false.
            if (doc.ToDecimal("47") > 0)
            {
                deklaracja.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
                deklaracja.PozycjeSzczegolowe.P_47Specified = true;
            }
            // Positions 49 to 52 are filled only when position 48 holds text; if 48 is empty, none
            // of them is written.
            var tmp = doc.ToString("48");
            if (!string.IsNullOrEmpty(tmp))
            {
                // Only plain spaces are stripped, so "12 3456 7890" is stored as "1234567890",
                // while tabs or hyphens stay.
                deklaracja.PozycjeSzczegolowe.P_48 = tmp.Replace(" ", ""); // usuwanie spacji z numeru konta
                // Once 48 is present, P_49 is always written, even when position 49 reads as zero.
                deklaracja.PozycjeSzczegolowe.P_49 = doc.ToDecimal("49");
                deklaracja.PozycjeSzczegolowe.P_49Specified = true;
                tmp = doc.ToString("50");
                if (!string.IsNullOrEmpty(tmp))
                {
                    deklaracja.PozycjeSzczegolowe.P_50 = tmp;
                }
                if (doc.ToBool("51"))
                {
                    deklaracja.PozycjeSzczegolowe.P_51 = 1;
                    deklaracja.PozycjeSzczegolowe.P_51Specified = true;
                }
                tmp = doc.ToString("52");
                if (!string.IsNullOrEmpty(tmp))
                {
                    deklaracja.PozycjeSzczegolowe.P_52 = tmp;
                }
            }
            var kor = doc.ToString("53");
            if (!string.IsNullOrEmpty(kor))
            {
                deklaracja.PozycjeSzczegolowe.P_53 = kor;
            }
            deklaracja.Pouczenia = 1;
            // Authorization data is attached only for unsigned output; when sign is true the field
            // stays null and the element is omitted.
            if (!sign)
            {
                deklaracja.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
            }

            // With docCount of 1 or less, no Zalaczniki element is created, even if child PIT_ZG
            // documents exist.
            if (docCount > 1)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                var docs = doc.GetChildDocuments(DocType.PIT_ZG);
                var zalaczniks =new List<Zalacznik_PIT_ZG>();
                foreach (var child in docs)
                {
                    // An exception thrown while converting any child propagates and stops
                    // serialization of the whole declaration.
                    var zalaczniki = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(child);
                    zalaczniks.Add(zalaczniki);
                }
                // If there are no PIT_ZG children, Zalaczniki is still set, but its attachment
                // array stays null.
                if (zalaczniks.Count > 0)
                {
                    deklaracja.Zalaczniki.Zalacznik_PIT_ZG = zalaczniks.ToArray();
                }
            }

            var buffer = GetBuffer(deklaracja, typeof(Deklaracja));
            return buffer;
        }

        /// <summary>
        /// Returns the first TKodUS member whose ConvertToString text equals doc.USKod exactly
        /// (case-sensitive), or null when none matches.
        /// </summary>
        public static TKodUS? GetUsCode(Document doc)
        {
            var us = doc.USKod;
            var vals = Enum.GetValues(typeof(TKodUS));
            foreach (TKodUS val in vals)
            {
                if (ConvertToString(val) == us)
                {
                    return val;
                }
            }
            return null;
        }

        /// <summary>
        /// The identifier type is chosen by length after hyphens are removed: "123-456-78-90"
        /// becomes a 10-character value and stays NIP, while an 11-character value switches to
        /// PESEL.
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            var os = new TIdentyfikatorOsobyFizycznej1
            {
                ItemElementName = ItemChoiceType.NIP,
                Item = doc.ToStringTag(rola + ".Nip").Replace("-", ""),
                ImiePierwsze = doc.ToStringTag(rola + ".Surname"),
                Nazwisko = doc.ToStringTag(rola + ".Name"),
                DataUrodzenia = doc.ToDateTimeTag(rola + ".BirdthDate")
            };
            if (os.Item.Length == 11)
            {
                os.ItemElementName = ItemChoiceType.PESEL;
            }
            return os;
        }

        /// <summary>
        /// Builds either a domestic or a foreign address. In both branches, NrLokalu and Ulica are
        /// set only when their tags hold non-empty text.
        /// </summary>
        public static TOsobaFizyczna3AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
        {
            var adres = new TOsobaFizyczna3AdresZamieszkania();
            var countryName = (PageCountryField)doc.GetTagField(rola + ".Country");
            var code = countryName.GetCodeNumber(Context);
            // Only the exact code "PL" selects TAdresPolski1 with KodKraju fixed to PL; any other
            // code, an empty one included, goes to the foreign branch.
            if (!string.IsNullOrEmpty(code) && code == "PL")
            {
                var pa = new TAdresPolski1
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    Gmina = doc.ToStringTag(rola + ".Gmina"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    Wojewodztwo = doc.ToStringTag(rola + ".Wojewodztwo"),
                    Powiat = doc.ToStringTag(rola + ".Powiat"),
                    KodKraju = TKodKraju.PL
                };
                var tmp = ((Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
                if (!string.IsNullOrEmpty(tmp))
                {
                    pa.NrLokalu = tmp;
                }
                tmp = ((Field)doc.GetTagField(rola + ".Street")).Value.ToString();
                if (!string.IsNullOrEmpty(tmp))
                {
                    pa.Ulica = tmp;
                }
                adres.Item = pa;
            }
            else
            {
                // The foreign country code comes from GetCountryCode; if no TKodKraju member
                // matches, reading Value on the null result throws InvalidOperationException.
                var adrzag = new TAdresZagraniczny
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    KodKraju = GetCountryCode(doc, countryName).Value,
                };
                var tmp = ((Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
                if (!string.IsNullOrEmpty(tmp))
                {
                    adrzag.NrLokalu = tmp;
                }
                tmp = ((Field)doc.GetTagField(rola + ".Street")).Value.ToString();
                if (!string.IsNullOrEmpty(tmp))
                {
                    adrzag.Ulica = tmp;
                }
                adres.Item = adrzag;
            }
            return adres;
        }

        /// <summary>
        /// Matches the field's code against TKodKraju member names with ToString and returns the
        /// first match or null; a null field leaves the code empty, so null is returned.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, PageCountryField f)
        {
            var code = "";
            if (f != null)
            {
                code = f.GetCodeNumber(Context);
            }
            var vals = Enum.GetValues(typeof(TKodKraju));
            foreach (TKodKraju val in vals)
            {
                if (val.ToString() == code)
                {
                    return val;
                }
            }
            return null;
        }
    }
}
