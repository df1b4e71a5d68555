/*
 * Builds the PIT-28/A attachment object from a filled-in Document: a header with a new form code
 * and variant 18, P_6 copied as text, optional P_7, then numbered fields 8 through 24 passed to
 * the inherited SetFieldValue.
 */
using System;

namespace eDeklaracje.Schemas.PIT28S
{
    using Pity;
    using Pity.Base;
    using System.Security.Cryptography.X509Certificates;

    public class Pit_28a_Adapter : AdapterCore
    {
        public static Zalacznik_PIT28_A GetZalacznik_PIT28_A(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT28_A zalacznik = new Zalacznik_PIT28_A()
            {
                Naglowek = new TNaglowek_PIT28_A()
                {
                    KodFormularza = new TNaglowek_PIT28_AKodFormularza(),
                    WariantFormularza = 18
                },
                PozycjeSzczegolowe = new Zalacznik_PIT28_APozycjeSzczegolowe()
                {
                    P_6 = doc.GetField("6").Value.ToString()
                }
            };
            // P_7 is left unset when the document's field 7 text is null or empty.
            if (!String.IsNullOrEmpty(doc.GetField("7").Value.ToString())) zalacznik.PozycjeSzczegolowe.P_7 = doc.GetField("7").Value.ToString();
            // The bounds are inclusive, so fields 8 to 24 give 17 calls.
            for (int i = 8; i<= 24; i++)
            {
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);
            }
            return zalacznik;
        }
    }
}
