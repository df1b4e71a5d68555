/*
 * Maps one form document onto the PIT/IP annex. It fills the header with a fixed variant,
 * identifies the person, then copies detail items 8 to 34 in ascending order. Most items go
 * through the inherited setter by number. Items 17, 25 to 26 and 27 to 28 are set by hand, because
 * they need a fixed value, a dependency or a schema choice. The person block comes from the second
 * method, which reads tag fields under a prefix chosen by the document's flag.
 */
using System;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using eDeklaracje.Schemas.PIT36;

namespace eDeklaracje.Schemas.PIT36
{
    /// <summary>
    /// Builds the PIT/IP annex from one form document.
    /// </summary>
    public class PIT_IP_Adapter : AdapterCore
    {

        public static Zalacznik_PIT_IP GetZalacznik_PIT_IP(Document doc)
        {
            Zalacznik_PIT_IP zalacznik = new Zalacznik_PIT_IP()
            {
                Naglowek = new TNaglowek_PIT_IP()
            };

            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_IPKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 1;

            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_IPPozycjeSzczegolowe();
            // The document's Podatnik flag decides whether the taxpayer's or the spouse's tag
            // fields are read.
            zalacznik.Podmiot1 = GetIdentyfikatorOsobyFizycznej1(doc.Podatnik, doc);

            // The loop ranges stop before 17 and 25 to 28, so these items are not passed to the
            // shared setter and are filled only by the code below.
            for (int i = 8; i <= 16; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            // Any positive value in 17 is sent as the single allowed value 1.
            if (doc.ToByte("17") > 0)
            {
                zalacznik.PozycjeSzczegolowe.P_17 = 1;
                zalacznik.PozycjeSzczegolowe.P_17Specified = true;
            }

            for (int i = 18; i <= 24; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            // Amount 26 is sent only when 25 has text, and then always, also as zero.
            string p25 = doc.ToString("25");
            if (!string.IsNullOrEmpty(p25))
            {
                zalacznik.PozycjeSzczegolowe.P_25 = p25;
                zalacznik.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                zalacznik.PozycjeSzczegolowe.P_26Specified = true;
            }

            // A positive 27 wins over 28; the choice element is flagged only when the chosen
            // amount is positive, so with both at zero nothing is sent.
            decimal P_27 = doc.ToDecimal("27");
            if (P_27 > 0)
            {
                zalacznik.PozycjeSzczegolowe.ItemElementName = ItemChoiceType5.P_27;
                zalacznik.PozycjeSzczegolowe.Item = P_27;
            }
            else
            {
                var P_28 = doc.ToDecimal("28");

                zalacznik.PozycjeSzczegolowe.ItemElementName = ItemChoiceType5.P_28;
                zalacznik.PozycjeSzczegolowe.Item = P_28;
            }
            // A negative 27 also falls through to 28. For example, 27 = 0 and 28 = 150 sends P_28
            // with 150, while 28 = 0 leaves the element out.
            zalacznik.PozycjeSzczegolowe.ItemSpecified = (zalacznik.PozycjeSzczegolowe.Item > 0);

            for (int i = 29; i <= 34; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            return zalacznik;
        }

        /// <summary>
        /// The prefix "Podatnik" or "Malzonek" picks the tag group for all four values, and dashes
        /// are stripped from the NIP before it is sent.
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej1(bool podatnik, Document doc)
        {
            string source = "Podatnik";
            if (!podatnik) source = "Malzonek";

            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = doc.GetTagField(source + ".Nip").Value.ToString().Replace("-", ""),
                ImiePierwsze = doc.GetTagField(source + ".Surname").Value.ToString(),
                Nazwisko = doc.GetTagField(source + ".Name").Value.ToString(),
                DataUrodzenia = doc.ToDateTimeTag(source + ".BirdthDate")
            };
        }
    }
}
