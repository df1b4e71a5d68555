/*
 * Builds the PIT/Z attachment from one document: positions 6–26 and 29–35 go through
 * SetFieldValue, while text position 27 is written only when non-empty and then brings amount 28
 * with it; when 27 is empty, neither 27 nor 28 is set.
 */
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT36S
{
    public class Pit_Z_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc)
        {
            Zalacznik_PIT_Z xml = new Zalacznik_PIT_Z();
            xml.Naglowek = new TNaglowek_PIT_Z();
            xml.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            xml.Naglowek.WariantFormularza = 7;
            xml.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();
            for (int i = 6; i <= 26; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }
            // Position 27 is read through doc.ToString rather than through the field's Value.
            var value = doc.ToString("27");
            if (!string.IsNullOrEmpty(value))
            {
                xml.PozycjeSzczegolowe.P_27 = value;
                xml.PozycjeSzczegolowe.P_28 = doc.ToDecimal("28");
                xml.PozycjeSzczegolowe.P_28Specified = true;
            }
            for (int i = 29; i <= 35; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }
            return xml;
        }
    }
}
