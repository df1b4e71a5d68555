/*
 * Defines the PIT-39 real-estate return form. DocumentNew lays out two pages of fields at pixel
 * positions on the PDF template and names most boxes by a counter from 20, so creation order fixes
 * the numbers the calculations use. UpdateFromChilds reads boxes 36 and 37 of each PIT_38_11
 * child, recomputes fields 23, 26 and 27, and sets the foreign-tax credit in field 28. Validate
 * refreshes attachment sources and recomputes the chain of totals from 23 to 34, each step reading
 * fields set above it. It then caps field 32, sets field 49 and the attachment count in 53, and
 * runs base validation last.
 */
using System;
using PitScan.Business;
using Pit.Types;
using System.Collections.Generic;
using System.Drawing;
using Pity.Base;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Return form for sales of real estate. It uses the same attachment type, PIT_38_11, but reads
    /// boxes 36 and 37 from it.
    /// </summary>
    public class PIT_39_Document : Document
    {
        public PIT_39_Document(Documents docs, bool bPodatnik, DocumentParameters parameters, ContextApp context) : base(docs, bPodatnik, parameters, context)
        {
            m_pdfName = "Pdf\\pit-39.pdf";
            m_docType = DocType.PIT_39;
        }

        /// <summary>
        /// Field 28, set here, is only read by Validate (for field 29), so this must run before
        /// Validate for 29 to see the current credit.
        /// </summary>
        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();

            // Both sums start at zero, so with no attachments p is zero and field 28 ends at zero.
            decimal podatek = 0;
            decimal przychod = 0;
            foreach (Document doc in GetChildDocuments(DocType.PIT_38_11))
            {
                // Each attachment's box 36 is handed to field 20 as a calculated value tagged with
                // the attachment's GUID and "36", the same pair AddAttachmentValues registers.
                GetField("20").SetCalcValue(Convert.ToDecimal(doc.GetField("36").Value), doc.GuidDocument, "36");
                przychod+= doc["36"];
                podatek += doc["37"];
            }

            // Recomputed here, before Validate, because the limit below divides by it.
            this["23"] = this["20"] - this["21"] + this["22"];
            this["26"] = this["23"] - this["25"];
            // Same fixed rate as Validate; a field 26 of 20 000 gives 3 800 here.
            this["27"] = this["26"] * 0.19m;

            // p holds the proportional limit; with p at 950 and 1 200 paid abroad field 28 becomes
            // 950, with 700 paid it becomes 700.
            decimal p;
            // When income is zero or a loss there is no proportional credit.
            if ( this["23"]>0 )
            {
                // Limit is the tax in field 27 times foreign income over total income. For example
                // 3 800 × 5 000 / 20 000 = 950.
                p = this["27"] * przychod / this["23"];
            }
            else
            {
                p = 0;
            }

            // The credit is capped by the tax actually paid abroad.
            this["28"] = Math.Min(p, podatek);
        }

        /// <summary>
        /// On page 1, y is mostly set to absolute positions; the lower column and page 2 advance y
        /// by the row pitch h.
        /// </summary>
        public override void DocumentNew()
        {
            int pageIdx = 0;
            float w = 150;
            // Row pitch between stacked single-column boxes on both pages, also passed to
            // AddPodatnikData2.
            float h = 46.4f;
            float h2 = 140;

            float y = 534;

            //
            // Strona 1
            //
            Page page1 = new Page(this, pageIdx++, Context);
            var pf1 = page1.AddNipPeselField("1", new Rectangle(201, 100, 323, 26));
            pf1.Tag = "Podatnik.Nip";
            pf1 = page1.AddNrRefField("2", new Rectangle(690, 90, 220, 26));

            pf1 = page1.AddYearField("4", new Rectangle(565, 240, 119, 26));
            pf1.Tag = "Tax.Year";
            pf1.Attribute = Field.FieldAttribute.ReadOnly;
            y = 519;
            pf1 = page1.AddUSTextField("5", new RectangleF(102, y, 994, 26));

            y = 583;
            // 6.1 and 6.2 are the pair Validate keeps mutually exclusive through
            // CheckBoxesOnlyOne.
            pf1 = page1.AddCheckedField("6.1", new RectangleF(140, y, 15, 15));
            pf1.Tag = "pit.zlozenie";
            pf1 = page1.AddCheckedField("6.2", new RectangleF(311, y, 15, 15));
            pf1.Tag = "pit.korekta";

            // Box 7.2 sits 29 pixels below 7.1 in the same column.
            pf1 = page1.AddCheckedField("7.1", new RectangleF(505, 569, 15, 15));
            pf1 = page1.AddCheckedField("7.2", new RectangleF(505, 598, 15, 15));

            AddPodatnikData2(page1, "Podatnik", 7, 106, 711, h, 10, 530, 700, 350, 400);

            // Numbering starts at 20 and increases once per field; the order below defines the box
            // numbers used in Validate.
            int fieldIndex = 20;
            // The first row holds boxes 20 to 24 at fixed x positions; boxes 25 to 29 then stack
            // in the column at x 885.
            w = 295;
            y = 1060;
            float x = 885;
            // From here h2 is the width of the column boxes, 213, not a height.
            h2 = 213;
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(w, y, 150, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(459, y, 150, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(623, y, 150, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(788, y, 150, 26));
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(952, y, 145, 26));

            y = 1175;
            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));
            y += h;
            pf1 = page1.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));
            y += h;

            pf1 = page1.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));

            y += h;

            pf1 = page1.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));
            y += h;
            pf1 = page1.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));

            m_pages.Add(page1);

            //
            // Strona 2
            //
            Page page2 = new Page(this, pageIdx++, Context);
            // Numbering continues at 30; boxes 30 to 34 stack at x 878, and 34, the total computed
            // in Validate, carries the pit.tax tag.
            y = 147;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(878, y, h2, 26));
            y += h;

            pf1 = page2.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(878, y, h2, 26));

            y += h;

            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(878, y, h2, 26));
            y += h;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(878, y, h2, 26));
            y += h;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(878, y, h2, 26));
            pf1.Tag = "pit.tax";

            float hh2 = 140;

            // Two rows of six boxes, 35 to 40 and 41 to 46, in columns 140 apart starting at x
            // 268, each 115 wide.
            w = 268;
            x = w + hh2;
            float x2 = x + hh2;
            float x3 = x2 + hh2;
            float x4 = x3 + hh2;
            float x5 = x4 + hh2;
            h2 = 115;

            y += 163;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(w, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x2, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x3, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x4, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x5, y, h2, 26));

            y += 70;
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(w, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x2, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x3, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x4, y, h2, 26));
            pf1 = page2.AddShortCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x5, y, h2, 26));

            y += 60;
            // Box 47, placed just left of the last column's x so its 170-pixel width reaches past
            // it.
            pf1 = page2.AddCurrencyField(string.Format($"{fieldIndex++}"), new RectangleF(x5 - 47, (int)y, 170, 26));

            w = 100;

            y += 137;

            // Advances fieldIndex, y and w; the attachment-count box that follows gets whatever
            // number remains, 53 here.
            AddOppTable(page2, pf1, ref fieldIndex, ref y, ref w, 127, 48, 12, 7, 810, 830, 980, 165);

            // Moves below whatever rows AddOppTable added, since it returned y advanced.
            y += 89;

            // Attachment count box, filled in Validate through SetFieldChildCount.
            pf1 = page2.AddNumberField(string.Format($"{fieldIndex++}"), new RectangleF(100, y, h2, 26));

            m_pages.Add(page2);

            // Computed or attachment-driven boxes; field 53 is the attachment count.
            string[] fields = new string[] { "23", "24", "26", "27", "29", "33", "34", "53" };
            SetReadOnlyFieldAttribute(fields);

            List<string> l1 = new List<string> { "20", "21", "22" };
            List<string> l2 = new List<string> { };
            AddingSumator(l1, l2);

            AddUrzedySkarboweButton("5");
        }

        /// <summary>
        /// Walks every PIT_38_11 document in the set through m_documents, whereas UpdateFromChilds
        /// reads only GetChildDocuments.
        /// </summary>
        public override void AddAttachmentValues()
        {
            foreach (Document doc in m_documents.GetDocuments(DocType.PIT_38_11))
            {
                // Attachment box 36 is registered for field 20, as UpdateFromChilds adds box 36
                // to the same field.
                GetField("20").AddCalcValue(doc.GuidDocument, "36", "PIT ZG", false);
            }
        }

        /// <summary>
        /// Steps must keep this order, since each assignment reads fields set by the lines before
        /// it.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document document = this;

            AddAttachmentValues();

            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            // With 50 000 in 20, 30 000 in 21 and nothing in 22, field 23 is 20 000 and field 24
            // is -20 000, the opposite difference.
            document["23"] = document["20"] - document["21"] + document["22"];
            document["24"] = document["21"] - document["20"];
            document["26"] = document["23"] - document["25"];
            // The 19 percent rate is fixed here, unlike the percent field on the capital-gains
            // form.
            document["27"] = document["26"] * 0.19m;
            // Tax less the credit from UpdateFromChilds, e.g. 3 800 - 950 = 2 850.
            document["29"] = document["27"] - document["28"];
            // Advances paid cannot exceed the amount in field 31, so field 33 stays non-negative.
            if (document["32"] > document["31"])
            {
                // The value is capped before the message is recorded; 500 entered against 300 in
                // field 31 becomes 300, leaving 33 at zero.
                document["32"] = document["31"];
                UpdateErrorMessage(Pit.Types.WarningType.Error, "32", "Ograniczono kwotę.");
            }
            document["33"] = document["31"] - document["32"];
            // Sum of 29, 30 and 33 into field 34, the box tagged pit.tax.
            document["34"] = document["29"] + document["30"] + document["33"];

            // The donation is derived from the tax due in field 29.
            document["49"] = SetOPPValue(document["29"]);

            //
            // Podstawa obliczenia odprowadza się składkę na ubezpieczenia społeczne, zdrowotne, Fundusz Pracy 
            // oraz Fundusz Gwarantowanych Świadczeń Pracowniczych 
            //
            ValidateOpp();

            // Writes the number of PIT_38_11 attachments into box 53.
            SetFieldChildCount(DocType.PIT_38_11, "53");

            // Runs after all computed values are in place so the base checks see them.
            base.Validate(pf);
        }
    }
}
