/*
 * Builds and recalculates the PIT-38 declaration form. DocumentNew lays out three pages of fields
 * over the form's PDF and names the numeric fields from a counter that starts at 20, so the order
 * of the Add calls decides which name each box gets. Validate recomputes the derived boxes in a
 * fixed chain: income abroad, then the tax base, the tax, the advances, and finally the total in
 * field 48, adding amounts from PIT_38_11 attachments along the way. UpdateFromChilds caps the
 * foreign-tax credit in field 32 using fields 26 and 31, which Validate computes, and Validate
 * reads field 32 back when it computes field 33.
 */
using System;
using PitScan.Business;
using Pit.Types;
using System.Collections.Generic;
using System.Drawing;
using Pity.Base;

namespace Pity.Base.Documents
{
    public class PIT_38_Document : Document
    {
        /// <summary>
        /// Passes everything to the base class, then sets the PDF used as the page background and
        /// the type tag that identifies this form.
        /// </summary>
        public PIT_38_Document(Documents docs, bool bPodatnik, DocumentParameters parameters, ContextApp context) : base(docs, bPodatnik, parameters, context)
        {
            m_pdfName = "Pdf\\pit-38.pdf";
            m_docType = DocType.PIT_38;
        }

        /// <summary>
        /// Pulls figures from PIT_38_11 attachments before validation and caps the foreign-tax
        /// credit in field 32.
        /// </summary>
        public override void UpdateFromChilds()
        {
            // The base work runs first, so the attachment loop below sees the state the base class
            // has prepared.
            base.UpdateFromChilds();

            // Field 32 is reset first; with no attachments it stays at zero.
            GetField("32").SetValue(0d);
            decimal dochod = 0;
            decimal podatek = 0;
            foreach (Document doc in GetChildDocuments(DocType.PIT_38_11))
            {
                // Each attachment's box 32 is summed as the income earned abroad and its box 33
                // as the tax paid abroad.
                dochod += doc["32"];
                podatek += doc["33"];
            }
            // The lower of this limit and the tax actually paid abroad is kept, so with a limit of
            // 950 and 1 200 paid abroad, field 32 becomes 950.
            decimal podatek2 = 0;
            // Guards the division below; when field 26 is zero or negative the proportional limit
            // stays zero.
            if( this["26"]>0 )
            {
                // Proportional limit, the tax in field 31 times the income abroad over the income
                // in 26. For example 1 900 × 5 000 / 10 000 = 950.
                podatek2 = this["31"] * dochod / this["26"];
            }
            // This reads whatever fields 26 and 31 hold when the method runs, and those are the
            // values Validate last computed.
            this["32"] = Math.Min(podatek2, podatek);
        }

        public override void DocumentNew()
        {
            // Each new Page takes the next index, so the pages are numbered 0, 1 and 2 in the
            // order they are created.
            int pageIdx = 0;

            float w = 354;
            float x2 = 535;
            float x3 = 741;
            float x4 = 922;
            float xx5 = 1100;

            float h = 46;

            float f1Height = 173;
            float f2Height = 198;

            // Every field added with string.Format($"{fieldIdx++}") is named by this counter, so
            // the first currency field below is "20". Inserting or removing one of those calls
            // renames every later field and breaks the numbers that Validate and UpdateFromChilds
            // read.
            int fieldIdx = 20;

            // The y value traces the vertical position down the page. For example, it starts at
            // 101 for fields 1 and 2, then becomes 101 + 489 = 590 for field 5.
            float y = 101;
            //
            // Strona 1
            //
            Page page1 = new Page(this, pageIdx++, Context);
            var pf1 = page1.AddNipPeselField("1", new RectangleF(205, y, 323, 26));
            pf1.Tag = "Podatnik.Nip";
            pf1 = page1.AddNrRefField("2", new RectangleF(690, y, 210, 26));

            pf1 = page1.AddYearField("4", new Rectangle(566, 250, 118, 26));
            pf1.Tag = "Tax.Year";
            y += 489;
            pf1.Attribute = Field.FieldAttribute.ReadOnly;

            pf1 = page1.AddUSTextField("5", new RectangleF(106, y, 990, 26));

            y = 657;

            pf1 = page1.AddCheckedField("6.1", new RectangleF(140, y, 15, 15));
            pf1.Tag = "pit.zlozenie";
            pf1 = page1.AddCheckedField("6.2", new RectangleF(310, y, 15, 15));
            pf1.Tag = "pit.korekta";
            y = 642;

            pf1 = page1.AddCheckedField("7.1", new RectangleF(505, y, 15, 15));
            y += 30;
            pf1 = page1.AddCheckedField("7.2", new RectangleF(505, y, 15, 15));

            y = 780;
            // The taxpayer block is drawn from y = 780. Adding 318 afterwards puts the first
            // income row at 1098.
            AddPodatnikData2(page1, "Podatnik", 7, 106, (int)y, h, -70, 480, 606, 480, 400);

            y += 318;

            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(w, y, f1Height, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));
            y += h;
            // Field 22 is a calculated box and is filled by the code rather than typed in.
            pf1 = page1.AddCalcField(string.Format($"{fieldIdx++}"), new RectangleF(w, y, f1Height, 26), "Wartość pola 22");
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));
            y += h;
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(w, y, f1Height, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));

            // Fields 26 and 27 share the third row with 24 and 25, in the right-hand columns x3
            // and x4.
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x3 + 3, y, f1Height, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x4 + 3, y, f1Height, 26));

            x2 = 890;
            y += 92;
            h = 44.5f;
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));

            y += h;
            pf1 = page1.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));
            y += h;

            // This is field 30, preset to 19. Validate multiplies it by field 29 and 0.01 to get
            // field 31; for a base of 6 000 that is 1 140.
            pf1 = page1.AddPercentField(string.Format($"{fieldIdx++}"), new Rectangle(296, (int)y, 128, 26));
            pf1.SetValue(19);
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));

            y += h;
            pf1 = page1.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));
            y += h;
            pf1 = page1.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));

            m_pages.Add(page1);

            //
            // Strona 2
            //
            Page page2 = new Page(this, pageIdx++, Context);

            w = 272;
            x2 = 442;
            x3 = 614;
            x4 = 783;
            xx5 = 945;

            h = 45;

            y = 353;
            f2Height = 145;

            // Page 2 uses new column positions, so fields 34 to 38 are five boxes side by side in
            // one row.
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(w, y, f2Height, 26));
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f2Height, 26));
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x3, y, f2Height, 26));
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x4, y, f2Height, 26));
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += 127;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h;

            // Field 40 is the rate that Validate applies to field 39.
            pf1 = page2.AddPercentField(string.Format($"{fieldIdx++}"), new RectangleF(330, y, 90, 26));
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += 95;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h;
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h + 2;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));

            y += h + 3;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f2Height, 26));
            // Field 48 carries the tag "pit.tax", and Validate writes the final total into it.
            pf1.Tag = "pit.tax";

            float hh = 139.5f;
            h = 65;

            w = 264;
            // The six columns are spaced 139.5 apart, giving x values 264, 403.5, 543, 682.5, 822
            // and 961.5.
            x2 = w + hh;
            x3 = x2 + hh;
            x4 = x3 + hh;
            xx5 = x4 + hh;
            float xx6 = xx5 + hh;
            f1Height = 120;

            y += 138;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(w, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x3, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x4, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx6, y, f1Height, 26));

            y += h;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(w, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x2, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x3, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(x4, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx5, y, f1Height, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx6, y, f1Height, 26));

            y += 58;
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIdx++}"), new RectangleF(xx6 - 53, y, 170, 26));

            w = 102;

            y += 129;

            // fieldIdx, y and w are passed by reference, so the table continues the field
            // numbering and may leave new values in them. The page 3 field relies on both the
            // counter and w after this call.
            AddOppTable(page2, pf1, ref fieldIdx, ref y, ref w, 128, 46, 9, 10, 810, 830, 980, 165);

            m_pages.Add(page2);

            //
            // Strona 3
            //
            Page page3 = new Page(this, pageIdx++, Context);

            y = 133;

            // Its x position is w + 90, using whatever w the table call left behind.
            pf1 = page3.AddNumberField(string.Format($"{fieldIdx++}"), new RectangleF(w + 90, y, 80, 26));

            m_pages.Add(page3);

            // Fields in the 23 to 26 range get the read-only attribute. The list below covers the
            // other boxes that Validate writes or caps.
            SetFieldAttribute(23, 26, Field.FieldAttribute.ReadOnly);
            string[] fields = new string[] { "28", "29", "31", "33", "37", "38", "39", "41", "42", "43", "46", "47", "48", "67" };
            SetReadOnlyFieldAttribute(fields);

            List<string> l1 = new List<string> { "20", "21", "22", "23", "28", "32" };
            List<string> l2 = new List<string> { };
            AddingSumator(l1, l2);

            // The tax-office button is tied to field 5, the wide text field on page 1.
            AddUrzedySkarboweButton("5");
        }

        public override void AddAttachmentValues()
        {
            // Attachments are taken from the whole m_documents collection. For each one, its box
            // 32 is linked into field 21 as a calculated value under the label "PIT ZG", keyed by
            // the attachment's GuidDocument.
            foreach (Document doc in m_documents.GetDocuments(DocType.PIT_38_11))
            {
                GetField("21").AddCalcValue(doc.GuidDocument, "32", "PIT ZG", false);
            }
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document document = this;

            // The attachment links are refreshed before any figure is computed.
            AddAttachmentValues();

            // The changed field pf is passed together with the pair 6.1 and 6.2, the boxes tagged
            // as filing and correction.
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            //
            // Obliczenie dochodu (+) albo straty (-) - uzyskanych poza Polską  
            //
            document["24"] = document["20"] + document["22"];
            document["25"] = document["21"] + document["23"];
            // Fields 26 and 27 are mirror images, so exactly one of them is positive. For example,
            // with 24 = 10 000 and 25 = 4 000, field 26 is 6 000 and field 27 is -6 000.
            document["26"] = document["24"] - document["25"];
            document["27"] = document["25"] - document["24"];
            //
            // Kwota straty (z pola 27), którą podatnik uwzględnił w latach ubiegłych
            //
            if (document["28"] > document["26"])
            {
                // The loss brought forward cannot exceed the income in field 26. With 26 = 6 000,
                // an entry of 8 000 is cut to 6 000 and an error is recorded on field 28.
                UpdateErrorMessage(Pit.Types.WarningType.Error, "28", "Ograniczono kwotę.");
                document["28"] = document["26"];
            }
            //
            // Podstawa obliczenia podatku
            //
            document["29"] = document["26"] - document["28"];
            //
            // Zryczałtowany podatek pobrany za granicą (w pełnej wysokości, w jakiej ostał pobrany)
            //
            document["31"] = document["30"] * document["29"] * 0.01m;

            //
            //Podatek należny ropozostały do zapłaty po rozliczeniu zaliczek - wynik dodatni albo nadpłata - wynik ujemny
            //
            document["33"] = document["31"] - document["32"];
            //
            // Kwota wykazanej uprzednio straty, pomniejszona o straty uwzględnione od przychodów odpisanych w koszty uzyskania przychodów
            //
            document["37"] = document["34"] - document["35"] - document["36"];
            //
            // Dochód (+)/strata (-) – uzyskane w Polsce
            //
            document["38"] = document["35"] + document["36"] - document["34"];
            //
            //Podstawa obliczenia podatku
            //
            document["39"] = 0;
            // Field 42 is only added to in the loop below, so it is cleared here. Without this,
            // every validation would add the attachment amounts again. Field 39 is simply
            // overwritten on the next line.
            document["42"] = 0;
            // Field 39 starts from the local result in field 37, and each attachment's box 34 is
            // then added to it.
            document["39"] = document["37"];

            foreach (Document doc in GetChildDocuments(DocType.PIT_38_11))
            {
                document["39"] += doc["34"];
                // Each attachment's box 35 is summed into field 42, which is subtracted from the
                // tax in field 43.
                document["42"] += doc["35"];
            }
            //
            // 3. Należny podatek wynoszący 19% podstawy obliczenia podatku
            //
            document["41"] = document["39"] * document["40"] * 0.01m;
            //
            // Należny podatek, z uwzględnieniem straty podatkowej
            //
            document["43"] = document["41"] - document["42"];
            //
            // Kwota wpłaconej zaliczki
            //
            if (document["46"] > document["45"])
            {
                // The advance paid in field 46 is capped at field 45, with an error on field 46.
                // The result in field 47 is therefore never negative.
                UpdateErrorMessage(Pit.Types.WarningType.Error, "46", "Ograniczono kwotę.");
                document["46"] = document["45"];
            }
            //
            // Podatek należny z uwzględnieniem zaliczek (wynik dodatni) albo nadpłata (wynik ujemny)
            //
            document["47"] = document["45"] - document["46"];
            //
            // Różnice między należnymi zaliczkami a zaliczkami wpłaconymi
            //
            document["48"] = document["33"] + document["43"] + document["44"] + document["47"];

            //
            // Podstawa obliczenia odprowadza się składkę na ubezpieczenia społeczne, zdrowotne, Fundusz Pracy 
            // oraz Fundusz Gwarantowanych Świadczeń Pracowniczych 
            //
            document["63"] = SetOPPValue(document["48"]);
            // The donation is derived from the tax due in field 48 and must be set before
            // ValidateOpp checks the table.
            ValidateOpp();

            // Read-only field 67 is filled from the PIT_38_11 attachments.
            SetFieldChildCount(DocType.PIT_38_11, "67");

            // The base validation runs only after every derived field above has been set.
            base.Validate(pf);
        }
    }
}
