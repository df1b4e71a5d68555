/*
 * Handles a form with three parallel groups of amounts: fields 10–16, 18–26 and 27–35. Validate
 * clamps entered parts so none exceeds the value it is taken from, derives the remainders, and
 * writes the chosen results into fields of the master document for three DocType cases, then
 * validates that master. DisplayWarningMessages flags an empty form and an incomplete 17/18 pair.
 * DocumentNew lays out fields 1–35 on two pages and makes the derived fields read-only.
 * EnableMalzonek then locks field 2 and the 7, 9 group when m_bPodatnik is set.
 */
using PitScan.Business;
using System;
using System.Drawing;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-D - zersja 22.0
    /// </summary>
    public class PIT_D_Document : Document
    {
        /// <summary>
        /// Sets the PDF template path and the DocType, which here carries no year suffix.
        /// </summary>
        public PIT_D_Document(Documents docs, bool bPodatnik, ContextApp context)
            : base(docs, bPodatnik, context) {

            m_pdfName = @"Pdf\" + "pit-D.pdf";

            m_docType = Pit.Types.DocType.PIT_D;
        }

        /// <summary>
        /// Runs the base warnings first, then re-evaluates this form's own messages. Each check
        /// first clears its message with WarningType.None so that a corrected entry stops showing
        /// it.
        /// </summary>
        protected override void DisplayWarningMessages() {
            base.DisplayWarningMessages();

            UpdateErrorMessage(Pit.Types.WarningType.None, "10", "");
            // When all five primary inputs 10, 18, 19, 27 and 28 are empty, a warning, not an
            // error, is placed on field 10.
            if (IsAllEmpty(new string[] { "10", "18", "19", "27", "28" })) {
                UpdateErrorMessage(Pit.Types.WarningType.Warning, "10", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-D");
            }

            // 17 and 18 must be filled together. If one of the pair is filled and the other empty,
            // the empty one gets an error; both empty or both filled gives none.
            PageField pf = GetField("18");
            UpdateErrorMessage(Pit.Types.WarningType.None, "17", "");
            if (!pf.IsEmpty()) {
                pf = GetField("17");
                if (pf.IsEmpty()) {
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pf.Name, "Należy wypełnić pole 17");
                }
            }

            pf = GetField("17");
            UpdateErrorMessage(Pit.Types.WarningType.None, "18", "");
            if (!pf.IsEmpty()) {
                pf = GetField("18");
                if (pf.IsEmpty()) {
                    UpdateErrorMessage(Pit.Types.WarningType.Error, pf.Name, "Należy wypełnić pole 18");
                }
            }
        }

        /// <summary>
        /// Runs three groups with the same steps: a total, a part capped at that total, the rest,
        /// and two sub-parts each capped at the value they split, with a remainder set only when
        /// the sub-part is positive. For example, 10 = 1000 and 11 = 600 give 12 = 400. 13 = 700 is
        /// cut to 600, so 14 = 0, and 15 = 100 gives 16 = 300.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true) {
        
            Document doc = this;
            // Only under a PIT_8BC_2019 master is a zero in 11 filled with the whole of 10. Fields
            // 21 and 30 get the same treatment below, read through GetField(...).Value cast to
            // double.
            if (m_masterDocument != null && m_masterDocument.DocType == Pit.Types.DocType.PIT_8BC_2019 && doc["11"] == 0)
                doc["11"] = doc["10"];

            // After this cap 12 cannot be negative, and the warning tells the user the entry was
            // changed.
            if (doc["11"] > doc["10"]) {
                doc["11"] = doc["10"];
                UpdateErrorMessage(Pit.Types.WarningType.Warning, "11", "Zmieniono kwotę");
            }
            doc["12"] = doc["10"] - doc["11"];

            if (doc["13"] > doc["11"])
                doc["13"] = doc["11"];

            // When no sub-part is entered, its remainder is set to zero rather than to the whole
            // amount.
            if (doc["13"] > 0)
                doc["14"] = doc["11"] - doc["13"];
            else
                doc["14"] = 0;

            if (doc["15"] > doc["12"])
                doc["15"] = doc["12"];
            if (doc["15"] > 0)
                doc["16"] = doc["12"] - doc["15"];
            else
                doc["16"] = 0;

            // Second group: 20, the sum of 18 and 19, plays the role that 10 plays in the first
            // group.
            doc["20"] = doc["18"] + doc["19"];
            if (m_masterDocument != null && m_masterDocument.DocType == Pit.Types.DocType.PIT_8BC_2019 && (double)GetField("21").Value == 0)
                doc["21"] = doc["20"];

            // ograniczenia wartosci (f.V)
            if (doc["21"] > doc["20"]) {
                doc["21"] = doc["20"];
                UpdateErrorMessage(Pit.Types.WarningType.Warning, "21", "Zmieniono kwotę");
            }

            doc["22"] = doc["20"] - doc["21"];

            // 22 is also limited to 11340 after the subtraction. For example, 20 = 15000 and 21 =
            // 2000 give 13000, which is stored as 11340 with a warning; 25 is then capped at this
            // limited value.
            if (doc["22"] > 11340) {
                doc["22"] = 11340;
                UpdateErrorMessage(Pit.Types.WarningType.Warning, "22", "Zmniejszono kwotę do przysługującego limitu");
            }

            if (doc["23"] > doc["21"])
                doc["23"] = doc["21"];

            if (doc["23"] > 0)
                doc["24"] = doc["21"] - doc["23"];
            else
                doc["24"] = 0;

            if (doc["25"] > doc["22"])
                doc["25"] = doc["22"];
            if (doc["25"] > 0)
                doc["26"] = doc["22"] - doc["25"];
            else
                doc["26"] = 0;

            // Third group, with the same steps as the first and 29 = 27 + 28 as the total.
            doc["29"] = doc["27"] + doc["28"];
            if (m_masterDocument != null && m_masterDocument.DocType == Pit.Types.DocType.PIT_8BC_2019 && (double)GetField("30").Value == 0)
                doc["30"] = doc["29"];

            if (doc["30"] > doc["29"]) {
                doc["30"] = doc["29"];
                UpdateErrorMessage(Pit.Types.WarningType.Warning, "30", "Zmieniono kwotę");
            }
            doc["31"] = doc["29"] - doc["30"];

            if (doc["32"] > doc["30"])
                doc["32"] = doc["30"];
            if (doc["32"] > 0)
                doc["33"] = doc["30"] - doc["32"];
            else
                doc["33"] = 0;

            if (doc["34"] > doc["31"])
                doc["34"] = doc["31"];
            if (doc["34"] > 0)
                doc["35"] = doc["31"] - doc["34"];
            else
                doc["35"] = 0;

            // walidacja lub ustawienie na glownym PIT-36
            Document pit = null;
            // For each listed master type the sub-part is copied when positive, otherwise the
            // amount it was taken from. Other master types get nothing copied but are still
            // validated below.
            if (m_masterDocument != null) {
                pit = m_masterDocument;

                switch (m_masterDocument.DocType) {
                    case Pit.Types.DocType.PIT_36_2019:
                        if (doc["15"] > 0)
                            pit["202"] = doc["15"];
                        else
                            pit["202"] = doc["12"];

                        if (doc["25"] > 0)
                            pit["206"] = doc["25"];
                        else
                            pit["206"] = doc["22"];

                        if (doc["34"] > 0)
                            pit["237"] = doc["34"];
                        else
                            pit["237"] = doc["31"];
                        break;
                    case Pit.Types.DocType.PIT_37_2016:
                        if (doc["15"] > 0)
                            pit["110"] = doc["15"];
                        else
                            pit["110"] = doc["12"];

                        if (doc["25"] > 0)
                            pit["112"] = doc["25"];
                        else
                            pit["112"] = doc["22"];

                        if (doc["34"] > 0)
                            pit["121"] = doc["34"];
                        else
                            pit["121"] = doc["31"];
                        break;
                    // Here a positive 13 goes to master field 77 and otherwise 11 goes to 76, so
                    // only one of those two master fields is written on each run.
                    case Pit.Types.DocType.PIT_8BC_2019:
                        // f.IV
                        if (doc["13"] > 0)
                            pit["77"] = doc["13"];
                        else
                            pit["76"] = doc["11"];

                        // f.V
                        if (doc["23"] > 0)
                            pit["79"] = doc["23"];
                        else
                            pit["79"] = doc["21"];

                        if (doc["32"] > 0)
                            pit["117"] = doc["32"];
                        else
                            pit["117"] = doc["30"];
                        break;
                }
                // The master is validated after receiving the values, with a null field argument.
                pit.Validate(null);
            }


            // Base validation runs after the master has been updated.
            base.Validate(pf);
        }

        /// <summary>
        /// Lays out two pages. wX is the single amount column, and wX2 and wX3 hold pairs side by
        /// side on one row, each pair being a sub-part and its remainder from Validate: 13/14,
        /// 15/16, 23/24, 25/26, 32/33 and 34/35.
        /// </summary>
        public override void DocumentNew() {
            int nPage = 0;
            float wX = 850; // if lub kolumna danych
            float wX2 = 720; // wartosc korekty
            float wX3 = 916;
            float whold_x = 170;
            float wsz_x = 240;  // szerokosc kolumny z danymi
            float vspc = 46.6f;
            int h_line = 32; // linia na ktorej jest drukowana
            float hY = 100f; // wysokosc drukowania czesci kodowej

            Page page = new Page(this, nPage++, Context);
            PageField pf = page.AddNipPeselField("1", new Rectangle(151, (int)hY, 329, 26));
            pf.Tag = "Podatnik.Nip";

            pf = page.AddNipPeselField("2", new Rectangle(675, (int)hY, 330, 26));
            pf.Tag = "Malzonek.Nip";

            pf = page.AddYearField("3", new Rectangle(620, 283, 120, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            hY = 517;
            // h_line = 4 is passed by ref to both data blocks, so the Malzonek block starts
            // numbering from whatever value the Podatnik block leaves.
            h_line = 4;
            AddShortPodatnikData(page, "Podatnik", ref h_line, 106, (int)hY);

            hY = 611;
            AddShortPodatnikData(page, "Malzonek", ref h_line, 106, (int)hY);

            // Numbering restarts at 10 for the amount fields, wherever the data blocks ended.
            h_line = 10;
            hY = 798;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            
            hY = 1030;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX2, hY, whold_x, 26));
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX3, hY, whold_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX2, hY, whold_x, 26));
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX3, hY, whold_x, 26));

            // 17 is a 60-high text box named directly, outside the counter, before the counter
            // resumes at 18.
            pf = page.AddTextField("17", new Rectangle(341, 1170, 490, 60));

            h_line = 18;
            hY = 1208;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc+6;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));

            hY += 94;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));

            m_pages.Add(page);

            page = new Page(this, nPage++, Context);
            // Page 2 continues the numbering at 23, using absolute row positions.
            h_line = 23;
            hY = 191;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX2, hY, whold_x, 26));
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX3, hY, whold_x, 26));
            hY += vspc+1;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX2, hY, whold_x, 26));
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX3, hY, whold_x, 26));

            hY = 360;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));

            hY = 470;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));

            hY = 563;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX, hY, wsz_x, 26));

            hY = 796;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX2, hY, whold_x, 26));
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX3, hY, whold_x, 26));
            // The last pair row uses a spacing of 45.8 instead of 46.6, which places it at y =
            // 841.8.
            vspc -= 0.8f;
            hY += vspc;
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX2, hY, whold_x, 26));
            pf = page.AddCurrencyField($"{h_line++}", new System.Drawing.RectangleF(wX3, hY, whold_x, 26));
            
            m_pages.Add(page);

            // Every field that Validate assigns is made read-only, since any input there would be
            // overwritten.
            string[] fids = { "12", "20", "22", "29", "31",
                              "14", "16", "24", "26",
                              "33", "35" };
            this.SetReadOnlyFieldAttribute(fids);

            EnableMalzonek();
        }

        /// <summary>
        /// On an instance with m_bPodatnik true, field 2 and the fields selected by 7 and 9 become
        /// read-only; otherwise they are set to Normal.
        /// </summary>
        private void EnableMalzonek() {
            Field.FieldAttribute fa = Field.FieldAttribute.Normal;

            if (m_bPodatnik)
                fa = Field.FieldAttribute.ReadOnly;

            string[] fids = { "2" };
            this.SetFieldAttribute(fids, fa);
            this.SetFieldAttribute(7, 9, fa);
        }
    }
}
