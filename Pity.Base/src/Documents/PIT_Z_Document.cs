/*
 * Builds the two-page field layout for the PIT_Z form and recalculates its derived amounts on
 * every validation. DocumentNew places fields by hand-tuned coordinates and names most of them
 * from a running counter, so the names depend on the order of the Add calls. Validate copies
 * values from the ZAL_5 attachment of the same Podatnik and computes differences and sums between
 * fields through the Document indexer. It also locks or unlocks four input fields depending on the
 * master document type, then hands over to the base validation.
 */
using Pit.Types;
using System;
using System.Drawing;
using PitScan.Business;

namespace Pity.Base.Documents
{
    public class PIT_Z_Document : Document
    {
        public PIT_Z_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
        {
            m_pdfName = "Pdf\\pit-Z.pdf";
            m_docType = DocType.PIT_Z;
        }

        public override void DocumentNew()
        {
            int pageIndex = 0;
            // Page indices start at 0 and are post-incremented, so the first page gets 0 and the
            // second page gets 1.
            Page page = new Page(this, pageIndex++, Context);

            // Column left edges and widths for page one; x1–x5 and w1 are reassigned further down,
            // so each block uses the values set just above it.
            float x1 = 106, x2 = 356, x3 = 612, x4 = 880, x5 = 905, y5 = 708;
            float w1 = 230, w2 = 186, w3 = 385;

            // nameInd is the running field name. AddShortPodatnikData2018 takes it by ref and
            // leaves it past the fields it adds, and each currency field below takes the next
            // number. Adding, removing or reordering any Add call renumbers every later field and
            // breaks the names used in Validate and in the read-only list.
            int nameInd = 3;
            float cy = 46.6f;

            page.AddNipField("1", new Rectangle(182, 90, 299, 26));

            PageField pfRok = page.AddYearField("2", new Rectangle(562, 271, 124, 26));
            // The year field is made read-only as soon as it is created.
            pfRok.Attribute = Field.FieldAttribute.ReadOnly;


            AddShortPodatnikData2018(page, "",
                ref nameInd, 135, 414,
                310, 310, 250);

            // Ustalenie zaliczki
            cy = 172;
            float y = 662;

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x1, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x2, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x3, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            // The first three rows are 46.6 apart, at 662, 708.6 and 755.2.
            y += cy;

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x1, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x2, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x3, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            y += cy;

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x1, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x2, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x3, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            // This step is only 3.6 (46.6 − 43), so the right-column field sits just below the
            // third row instead of a full row further down.
            y += (cy - 43);

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            // From here the single right-column fields are spaced 46 apart.
            cy = 46;
            y += cy;
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            y += cy;
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            y += cy;
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));

            // Pomiejszenie zaliczki
            y += 198;

            // The five-column row uses a narrower width of 190. x1 = 95 and w1 = 190 carry over
            // unchanged to page two.
            w1 = 190;
            x1 = 95;
            x2 = 298;
            x3 = 508;
            x4 = 717;
            x5 = 927;

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x1, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x2, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x3, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x5, y, w1, 26));

            m_pages.Add(page);

            page = new Page(this, pageIndex++, Context);

            // Pomiejszenie zaliczki
            y = 267;

            // Only x2–x4 change on page two; x1 and w1 keep their values from page one's last row.
            x2 = 355;
            x3 = 620;
            x4 = 880;

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x1, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x2, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x3, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));
            
            // 267 + 103 puts this row at y = 370.
            y += 103;

            // The year field is shifted 40 right of column three and uses the variant without
            // validation.
            page.AddYearFieldNoValid(string.Format("{0}", nameInd++), new RectangleF(x3+40, y, 124, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4+20, y, w2, 26));

            cy = 50;
            w2 -= 3;
            w3 -= 5;
            x5 += 5;
            y5 += 5;

            y += cy;
            // The value in y5 is passed as the left edge, so after the +5 step these three fields
            // start at 713 with width 380 (385 − 5). They sit at y = 420, 490 and 550.
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(y5, y, w3, 26));
            y += cy + 20;
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(y5, y, w3, 26));
            y += cy + 10;
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(y5, y, w3, 26));


            // Ustalenie zaliczki
            y = 736;

            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x1, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x2, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x3, y, w1, 26));
            page.AddCurrencyField(string.Format("{0}", nameInd++), new RectangleF(x4, y, w1, 26));


            m_pages.Add(page);

            // These names become read-only. Most of them are filled from the attachment or
            // computed in Validate.
            string[] fields = new string[] {
                "6", "7", "8", "9",
                "12", "13",
                 "16", "17", "18", "19",
                 "20", "21",
                 "22", "23","24",  "25", "26",
                 "29", "30", "32", "33",
                 "34", "35", };

            SetReadOnlyFieldAttribute(fields);
            SetNipTag();

        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document doc = this;

            // The ZAL_5 attachment is looked up for this document's Podatnik and supplies fields
            // 6–9 and 27–30.
            Document zal = m_documents.GetMasterAttachDocument(DocType.ZAL_5, Podatnik);

            doc["6"] = zal["22"];
            doc["7"] = zal["23"];
            doc["8"] = zal["24"];
            doc["9"] = zal["25"];

            // Each pair stores the difference in both directions, so whichever input is larger
            // shows up in one of the two fields.
            doc["12"] = doc["10"] - doc["11"];
            doc["13"] = doc["11"] - doc["10"];

            doc["16"] = doc["14"] - doc["15"];
            doc["17"] = doc["15"] - doc["14"];

            // The order matters: 18 copies 6, then 19 and 20 use 17 and 18, and 21 uses 20. Moving
            // a line above the lines that set its inputs would make it read stale values.
            doc["18"] = doc["6"];
            doc["19"] = doc["17"] - doc["18"];
            doc["20"] = doc["18"] - doc["17"];

            doc["21"] = doc["16"] + doc["20"];

            doc["22"] = doc["6"];
            doc["23"] = doc["7"];
            doc["24"] = doc["12"];
            doc["26"] = doc["21"];
            // 26 is assigned before 25, but 25 only needs 13 and 19, which are both set above.
            doc["25"] = doc["13"] + doc["19"];

            doc["27"] = zal["30"];
            doc["28"] = zal["31"];
            doc["29"] = zal["32"];
            doc["30"] = zal["33"];

            // Like the earlier pairs, 33 and 34 hold the two directions of the difference between
            // 30 and 32, and 35 adds 34 to 29.
            doc["33"] = doc["30"] - doc["32"];
            doc["34"] = doc["32"] - doc["30"];
            doc["35"] = doc["29"] + doc["34"];

            // A blank or non-numeric field 31 skips the check. A year below 2010 only adds a
            // warning, not an error.
            string s = ToString("31");
            if(!string.IsNullOrEmpty(s) && int.TryParse(s, out int year))
            {
                if(year < 2010)
                {
                    UpdateErrorMessage(WarningType.WARNING, "31", "Rok musi być więkdzy od 2010");
                }
            }

            // Fields 10, 11, 14 and 15 are locked when the master is PIT_11 and editable for any
            // other master. Without a master their attribute is left as it was.
            if (m_masterDocument != null)
            {
                string[] fields = new string[] { "10", "11", "14", "15" };
                switch (m_masterDocument.DocType)
                {
                    case DocType.PIT_11:
                        SetFieldAttribute(fields, Field.FieldAttribute.ReadOnly);
                        break;

                    default:
                        SetFieldAttribute(fields, Field.FieldAttribute.Normal);
                        break;
                }
            }

            // The base validation is always called with true, whatever validate_main was.
            base.Validate(pf, true);
        }
    }
}
