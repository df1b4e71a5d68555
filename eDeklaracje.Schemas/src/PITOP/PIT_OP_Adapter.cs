/*
 * Serializes a Document into a PITOP Deklaracja. It fills the header (purpose, office code, year
 * from field "4", form variant 1), the taxpayer identity without an address, positions 9 to 12 and
 * the Pouczenie flag. Unsigned output also gets authorization data. GetBuffer then produces the
 * bytes; no attachments are built.
 */
namespace eDeklaracje.Schemas.PITOP
{
    using System;
    using Pity.Base.Documents;
    using Pity;

    public class PIT_OP_Adapter : AdapterCore
    {
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            var deklaracja = new Deklaracja
            {
                Naglowek = new TNaglowek()
            };
            // CelZlozenia is a plain number here: 1 by default, and 2 when the document is a
            // correction.
            deklaracja.Naglowek.CelZlozenia = 1;
            if (doc.IsKorekta())
            {
                deklaracja.Naglowek.CelZlozenia = 2;
            }
            deklaracja.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            // This is the same lookup as in the PIT39 adapter; no match stops serialization with
            // the exception below.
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
            // The year is taken as the text of the raw field value, not through doc.ToString.
            deklaracja.Naglowek.Rok = ((Field)doc.GetField("4")).Value.ToString();
            deklaracja.Naglowek.WariantFormularza = 1;
            deklaracja.Podmiot1 = new DeklaracjaPodmiot1();
            deklaracja.Podmiot1.OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            deklaracja.PozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe
            {
                P_9 = ((Field)doc.GetField("9")).Value.ToString()
            };
            // P_10 and P_12 stay null, and so are omitted, when their fields are empty; P_11 is
            // written as 1 only when the box is checked.
            var tmp = ((Field)doc.GetField("10")).Value.ToString();
            if (!string.IsNullOrEmpty(tmp))
            {
                deklaracja.PozycjeSzczegolowe.P_10 = tmp;
            }
            if (doc.ToBool("11"))
            {
                deklaracja.PozycjeSzczegolowe.P_11 = 1;
                deklaracja.PozycjeSzczegolowe.P_11Specified = true;
            }
            tmp = ((Field)doc.GetField("12")).Value.ToString();
            if (!string.IsNullOrEmpty(tmp))
            {
                deklaracja.PozycjeSzczegolowe.P_12 = tmp;
            }
            deklaracja.Pouczenie = 1;
            if (!sign)
            {
                deklaracja.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
            }
            var buffer = GetBuffer(deklaracja, typeof(Deklaracja));
            return buffer;
        }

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
        /// Unlike the PIT39 version, NIP or PESEL is chosen by the field's IsNip check, not by the
        /// identifier's length; hyphens are still stripped from the stored value.
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            var os = new TIdentyfikatorOsobyFizycznej1();
            var field = (PageNipPeselField)doc.GetTagField(rola + ".Nip");
            if (field.IsNip())
            {
                os.ItemElementName = ItemChoiceType.NIP;
            }
            else
            {
                os.ItemElementName = ItemChoiceType.PESEL;
            }
            os.Item = doc.ToStringTag(rola + ".Nip").Replace("-", "");
            os.ImiePierwsze = doc.ToStringTag(rola + ".Surname");
            os.Nazwisko = doc.ToStringTag(rola + ".Name");
            os.DataUrodzenia = doc.ToDateTimeTag(rola + ".BirdthDate");
            return os;
        }
    }
}
