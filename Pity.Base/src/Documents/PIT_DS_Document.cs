/*
 * Models a three-section form. Validate derives each B row's difference and each C row's
 * percentage amounts, adds them into totals 25 and 26, and splits the gap between those totals
 * into 27 or 28. It then copies the four totals into fields of the master document, choosing the
 * fields by the master's DocType. DocumentNew lays the form out over four pages with fields
 * B1.–B3. 7–13, C1.–C3. 14–24, 25–28 and F1–F46, and uses the two private helpers to build the
 * repeated B and C blocks. The names built in DocumentNew must match the string keys that Validate
 * reads and writes through the indexer.
 */
using PitScan.Business;
using System;
using System.Drawing;


namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT_DS_Document v 22.0 od 2019
    /// </summary>
    public class PIT_DS_Document : Document
    {
        /// <summary>
        /// Stores the PDF template path, relative to a Pdf folder, and the DocType this form
        /// reports.
        /// </summary>
        public PIT_DS_Document(Documents docs, bool bPodatnik, ContextApp  context)
            : base(docs, bPodatnik, context) {

            m_pdfName = @"Pdf\" + "pit-ds.pdf";
            m_docType = Pit.Types.DocType.PIT_DS_2019;
        }

        /// <summary>
        /// Recomputes every derived field from the entered amounts and pushes the totals to the
        /// master document when one is attached. The base class then finishes; pf is only forwarded
        /// to base.Validate.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true) {
        
            Document doc = this;

            // rSuma11 collects B field 11 and C field 20, and rSuma12 collects B field 12 and C
            // field 22. Both become fields 25 and 26 once all six rows have been added.
            decimal rSuma11 = 0;
            decimal rSuma12 = 0;

            for(int n=1; n<= 3; n++) {
                // Each B row's field 13 is 11 minus 12 and can be negative, which is why
                // AddDaneSectionBTable creates it as a signed field. For example, 500 and 200 give
                // 300.
                decimal x = doc[$"B{n}.11"]- doc[$"B{n}.12"];
                doc[$"B{n}.13"] = x;
                rSuma11 += doc[$"B{n}.11"];
                rSuma12 += doc[$"B{n}.12"];
            }

            for (int n = 1; n <= 3; n++) {
                // Field 18 is a percent field, so 20 and 22 are that share of 19 and 21. With 18 =
                // 30, 19 = 1000 and 21 = 400, the results are 20 = 300, 22 = 120, 23 = 600 and 24
                // = 180.
                doc[$"C{n}.20"] = doc[$"C{n}.18"]*doc[$"C{n}.19"]/100;
                doc[$"C{n}.22"] = doc[$"C{n}.18"] * doc[$"C{n}.21"] / 100;
                doc[$"C{n}.23"] = doc[$"C{n}.19"]-doc[$"C{n}.21"];
                doc[$"C{n}.24"] = doc[$"C{n}.20"]-doc[$"C{n}.22"];
                // Only the computed shares 20 and 22 of the C rows enter the totals, not the full
                // amounts 19 and 21.
                rSuma11 += doc[$"C{n}.20"];
                rSuma12 += doc[$"C{n}.22"];
            }

            // With the B example and the C example above, 25 = 500 + 300 = 800 and 26 = 200 + 120
            // = 320.
            doc["25"] = rSuma11;
            doc["26"] = rSuma12;

            // 27 and 28 split the gap between the totals so that at most one of them is non-zero.
            // 800 against 320 gives 27 = 480 and 28 = 0, and equal totals give zero in both.
            if(doc["25"]> doc["26"])
                doc["27"] = doc["25"] - doc["26"];
            else
                doc["27"] = 0;

            if (doc["26"] > doc["25"])
                doc["28"] = doc["26"] - doc["25"];
            else
                doc["28"] = 0;

            // walidacja lub ustawienie na glownym PIT-36
            if (m_masterDocument != null) {
                // The master is refreshed from its children and validated here, before the switch
                // below writes this form's totals into it.
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }

            SetChildNumber("3"); // wstaw do wersji PDF, aby wiedziało co pokazywac w SIT
            // With no master the null-conditional yields null, which matches no case, so nothing
            // is copied. Master types other than the two listed are also left untouched.
            switch (m_masterDocument?.DocType) {
                case Pit.Types.DocType.PIT_36_2019:
                    // Podatnik selects which four master fields receive 25–28: 79–82 when true,
                    // 136–139 otherwise.
                    if (Podatnik) {
                        m_masterDocument.GetField("79").SetValue(doc["25"]);
                        m_masterDocument.GetField("80").SetValue(doc["26"]);
                        m_masterDocument.GetField("81").SetValue(doc["27"]);
                        m_masterDocument.GetField("82").SetValue(doc["28"]);
                    }
                    else {
                        m_masterDocument.GetField("136").SetValue(doc["25"]);
                        m_masterDocument.GetField("137").SetValue(doc["26"]);
                        m_masterDocument.GetField("138").SetValue(doc["27"]);
                        m_masterDocument.GetField("139").SetValue(doc["28"]);
                    }
                    break;
                case Pit.Types.DocType.PIT_38_2019:
                    // This master type receives the totals under the same names, 25–28.
                    m_masterDocument.GetField("25").SetValue(doc["25"]);
                    m_masterDocument.GetField("26").SetValue(doc["26"]);
                    m_masterDocument.GetField("27").SetValue(doc["27"]);
                    m_masterDocument.GetField("28").SetValue(doc["28"]);

                    break;
            }


            // Base validation runs last, after every derived field above has been written.
            base.Validate(pf);
        }

        /// <summary>
        /// Builds the four pages in order and adds each one to m_pages once it is complete. hY is a
        /// running vertical position that each step advances, and nID names the counter-numbered
        /// fields.
        /// </summary>
        public override void DocumentNew() {
            int nPage = 0;
            float wX2 = 110;
            int nID = 4;
            float hY = 102f;
            float wSuma12 = 220;
            float wSuma27 = 250;

            
            // pf holds the field just created so a tag or attribute can be set on it. It is also
            // passed to the section helpers, which reassign only their own copy.
            PageField pf;

            // str 1
            Page page = new Page(this, nPage++, Context);
            pf = page.AddNipField("1", new Rectangle(183, (int)hY, 301, 26));

            // The NIP field is bound by tag to Podatnik.Nip or Malzonek.Nip according to Podatnik.
            if (Podatnik) 
                pf.Tag = "Podatnik.Nip";
            else
                pf.Tag = "Malzonek.Nip";

            hY += 151;
            pf = page.AddYearField("2", new Rectangle(540, (int)hY, 124, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            pf = page.AddNumberRightField("3", new Rectangle(900, (int)hY, 60, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            hY += 237;

            // nID = 4 is passed by ref so the helper can advance it. Its value is not read again
            // before it is reset to 25 on page 2.
            AddShortPodatnikData(page, "Podatnik", ref nID, 106, (int)hY);
            
            // B1.
            hY += 197;
            // The B blocks start at y = 102 + 151 + 237 + 197 = 687, then 1008, then 1331.
            AddDaneSectionBTable(page, pf, "B1.", (int)hY, (int)wX2);

            hY += 321;
            AddDaneSectionBTable(page, pf, "B2.", (int)hY, (int)wX2);

            hY += 323;
            AddDaneSectionBTable(page, pf, "B3.", (int)hY, (int)wX2);

            m_pages.Add(page);

            // 2 strona
            page = new Page(this, nPage++, Context);

            // The vertical position restarts for page 2, placing the C blocks at 261, 655 and
            // 1045.
            hY = 261;
            AddDaneSectionCTable(page, pf, "C1.", (int)hY, (int)wX2);

            hY += 394;
            AddDaneSectionCTable(page, pf, "C2.", (int)hY, (int)wX2);

            hY += 390;
            AddDaneSectionCTable(page, pf, "C3.", (int)hY, (int)wX2);

            hY += 426;
            nID = 25;
            // The totals 25–28 share one row at y = 1471, each 220 wide, with x stepping by 250:
            // 110, 360, 610 and 860.
            pf = page.AddCurrencyField($"{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 26));
            wX2 += wSuma27;

            pf = page.AddCurrencyField($"{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 26));
            wX2 += wSuma27;

            pf = page.AddCurrencyField($"{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 26));
            wX2 += wSuma27;

            pf = page.AddCurrencyField($"{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 26));

            m_pages.Add(page);

            // 3 str HC
            page = new Page(this, nPage++, Context);

            // Page 3 restarts nID at 1 for the F-prefixed fields and uses a 100-wide column at x =
            // 750. Rows advance by vspc = 23 plus an extra gap where the layout needs one.
            nID = 1;
            hY = 200;
            wX2 = 750;
            wSuma12 = 100;
            int vspc = 23;
            // F1–F8 are currency fields, and the F9–F27 that follow are short currency fields.
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+15;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+40;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+19;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc + 19;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc + 19;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+64;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+40;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+59;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+80;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc + 38;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+17;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));

            m_pages.Add(page);

            // 4 str UC
            page = new Page(this, nPage++, Context);

            // Only hY is reset. nID continues from 28, and x, width and vspc carry over from page
            // 3, so this page holds F28–F46.
            hY = 117;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += 104;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+31;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc+23;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc + 21;
            // F42 is shifted 60 units left of the column.
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2-60, hY, wSuma12, 21));
            hY += vspc + 20;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc + 35;
            pf = page.AddCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));
            hY += vspc;
            pf = page.AddShortCurrencyField($"F{nID++}", new System.Drawing.RectangleF(wX2, hY, wSuma12, 21));

            m_pages.Add(page);

            // The totals are made read-only once all pages exist, because Validate overwrites
            // them.
            string[] fids = {"25", "26", "27", "28" };
            SetReadOnlyFieldAttribute(fids);
        }

        /// <summary>
        /// Adds one B block, fields prefix+7 to prefix+13 (for example B2.7 to B2.13), at (x, y).
        /// It lays down two full-width text rows, then a DzialSPR field beside a short amount,
        /// then, 90 units lower, the amounts 11, 12 and 13 that Validate uses. Reassigning f does
        /// not change the caller's variable.
        /// </summary>
        private void AddDaneSectionBTable(Page p, PageField f,string prefix, int y, int x) {
            int vspc = 45; // vertical spacing
            int nID = 7;

            f = p.AddTextField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 980, 26));

            y += vspc;
            f = p.AddTextField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 980, 26));

            y += vspc;
            f = p.AddDzialSPR($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 480, 26), Context);
            f = p.AddShortCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x+500, y, 480, 26));

            y += 90;
            f = p.AddCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 320, 26));
            f = p.AddCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x+335, y, 320, 26));
            // 13 is signed and read-only because Validate sets it to 11 minus 12.
            f = p.AddSignedCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x+670, y, 320, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
        }

        /// <summary>
        /// Adds one C block, prefix+14 to prefix+24. It lays down two text rows, then a row with a
        /// DzialSPR field, a text field and the percent field 18. Then, 161 units lower, it adds
        /// six amount columns 140 wide, each 167 right of the previous one. x is a local copy, so
        /// advancing it does not move the caller's column.
        /// </summary>
        private void AddDaneSectionCTable(Page p, PageField f, string prefix, int y, int x) {
            int vspc = 45; // vertical spacing
            int nID = 14;

            f = p.AddTextField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 980, 26));

            y += vspc;
            f = p.AddTextField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 980, 26));

            y += vspc;
            f = p.AddDzialSPR($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, 310, 26), Context);
            f = p.AddTextField($"{prefix}{nID++}", new System.Drawing.RectangleF(x+330, y, 310, 26));
            f = p.AddPercentField($"{prefix}{nID++}", new System.Drawing.RectangleF(x + 660, y, 260, 26));

            y += 161;
            int x2 = 140; // szerokosc pola
            int hw = 167;
            f = p.AddCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, x2, 26));
            x += hw;
            // 20 and 22 are read-only because Validate computes them from 18, while 19 and 21 stay
            // editable.
            f = p.AddCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, x2, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;

            x += hw;
            f = p.AddCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, x2, 26));
            x += hw;
            f = p.AddCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, x2, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;

            x += hw;
            // 23 and 24 are differences that can be negative, hence signed and read-only.
            f = p.AddSignedCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, x2, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            x += hw;
            f = p.AddSignedCurrencyField($"{prefix}{nID++}", new System.Drawing.RectangleF(x, y, x2, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
        }
    }
}
