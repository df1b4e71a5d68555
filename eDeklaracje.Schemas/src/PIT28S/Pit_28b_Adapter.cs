/*
 * Builds the PIT-28/B attachment object from a Document: a header with a new form code and variant
 * 15, then numbered fields handed to the inherited SetFieldValue in three ranges. The middle range
 * runs only when the document has something in field 36.
 */
using System;

namespace eDeklaracje.Schemas.PIT28S
{
    using Pity;
    using Pity.Base;
    using System.Security.Cryptography.X509Certificates;

    public class Pit_28b_Adapter : AdapterCore
    {
        public static Zalacznik_PIT28_B GetZalacznik_PIT28_B(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT28_B zalacznik = new Zalacznik_PIT28_B()
            {
                Naglowek = new TNaglowek_PIT28_B()
            };
            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT28_BKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 15;
            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT28_BPozycjeSzczegolowe();
            for (int i = 6; i <= 35; i++)
            {
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);
                
            }
            // If field 36 is empty, SetFieldValue is never called for fields 36 through 64. Fields
            // 65 to 76 are still processed.
            if (!String.IsNullOrEmpty(doc.ToString("36")))
            {
                for (int i = 36; i <= 64; i++)
                {
                    SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);
                }
            }
            // This range runs whatever field 36 holds: 12 calls, for fields 65 through 76.
            for (int i = 65; i <= 76; i++)
            {
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);
            }
            return zalacznik;
        }
    }
}
