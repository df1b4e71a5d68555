/*
 * Models the PIT-28B attachment over two pages. Sections C.1 and C.2 each hold a name (7), a NIP
 * (8), a percentage (9), a total (10) and amounts up to 35. They are followed by the unprefixed
 * fields 36–47 and a large text field 48. DocumentNew creates the fields in strict order from a
 * counter. CalcOneSection turns each section's twelve amounts 11–22 into their sum (10) and into
 * percentage shares (23 of the total, 24–35 of each amount). Validate adds the two sections'
 * shares into 36–47 and then refreshes a master document if one is attached. The calculated fields
 * are marked read-only.
 */
using Pit.Types;
using PitScan.Business;
using System;
using System.Drawing;

namespace Pity.Base.Documents
{
    public class PIT_28B_Document : Document
    {
        public PIT_28B_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
        {
            // The pdf path is relative, and m_docType tells the shared Document code which form
            // this is.
            m_pdfName = @"Pdf\pit-28B.pdf";
            m_docType = DocType.PIT_28B;
        }

        /// <summary>
        /// Runs the base warnings first, then adds PIT-28B rules on top. Each rule either sets or
        /// clears its message on every call, so a message disappears once the user corrects the
        /// field.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();


            // The info message on C.1.7 is cleared before the check, so it does not stay on after
            // data is entered.
            UpdateErrorMessage(WarningType.None, "C.1.7", "");
            // The info message appears only when IsAllEmpty reports both ranges, 7–10 and 36–39,
            // as empty.
            if (this.IsAllEmpty(7, 10) && this.IsAllEmpty(36, 39))
            {
                UpdateErrorMessage(WarningType.Info, "C.1.7", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-28B");
            }

            // When a section's name C.1.7 is filled, its NIP C.1.8 and share C.1.9 become
            // required: each gets an error while empty and WarningType.None once filled.
            var f = this.GetField("C.1.7");
            if (!f.IsEmpty())
            {
                f = this.GetField("C.1.8");
                if (f.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Error, f.Name, "Podaj NIP spółki");
                }
                else
                {
                    UpdateErrorMessage(WarningType.None, f.Name, "");
                }

                f = this.GetField("C.1.9");
                if (f.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Error, f.Name, "Podaj udział podatnika w przychodach");
                }
                else
                {
                    UpdateErrorMessage(WarningType.None, f.Name, "");
                }
            }

            // The same pair of rules for section C.2, keyed on C.2.7.
            f = this.GetField("C.2.7");
            if (!f.IsEmpty())
            {
                f = this.GetField("C.2.8");
                if (f.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Error, f.Name, "Podaj NIP spółki");
                }
                else
                {
                    UpdateErrorMessage(WarningType.None, f.Name, "");
                }

                f = this.GetField("C.2.9");
                if (f.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Error, f.Name, "Podaj udział podatnika w przychodach");
                }
                else
                {
                    UpdateErrorMessage(WarningType.None, f.Name, "");
                }
            }
        }

        /// <summary>
        /// Recalculates both sections, then the totals 36–47, then updates the master and its
        /// validation, refreshes field 6, and finally runs the base validation. The sections must
        /// come first because the totals read their results.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            // The document itself is passed to CalcOneSection and indexed by field name; the
            // indexer reads and writes numeric field values.
            var f = this;

            CalcOneSection(f, "C.1.");
            CalcOneSection(f, "C.2.");

            // t walks 24..35 in step with i walking 36..47: i = 36 gets C.1.24 + C.2.24, and i =
            // 47 gets C.1.35 + C.2.35.
            int t = 24;
            for (int i = 36; i <= 47; i++)
            {
                f[i.ToString()] = f["C.1." + t] + f["C.2." + t];
                t++;
            }

            // Runs only when a master is attached, and after all values here are recalculated, so
            // UpdateFromChilds and the master's Validate see the new totals.
            if(m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null, true);
            }

            // Field 6 is refreshed here on every validation, as well as in AfterInit.
            SetFieldChildCount("6");
            
            base.Validate(pf);
        }

        /// <summary>
        /// prefix includes its trailing dot ("C.1." or "C.2."), so the same formulas serve both
        /// sections whose fields share suffixes 7–35.
        /// </summary>
        void CalcOneSection(Document f, string prefix)
        {
            // Field 9 holds a percentage, and 0.01 turns it into a fraction.
            decimal proc = 0.01M;
            
            // Total 10 is the sum of the twelve amounts 11–22. It has to be computed before 23,
            // which reads it.
            f[prefix + "10"] = f[prefix + "11"] + f[prefix + "12"] + f[prefix + "13"] + f[prefix + "14"] + f[prefix + "15"] + f[prefix + "16"]
                                + f[prefix + "17"] + f[prefix + "18"] + f[prefix + "19"] + f[prefix + "20"] + f[prefix + "21"] + f[prefix + "22"];
            f[prefix + "23"] = f[prefix + "9"] * f[prefix + "10"] * proc;

            // Each share is percent × amount / 100, with each target 13 above its source (23←10,
            // 24←11, …, 35←22). Example: 9 = 25 and 11 = 4000 give 24 = 0.01 × 25 × 4000 = 1000.
            f[prefix + "23"] = proc * f[prefix + "9"] * f[prefix + "10"];
            f[prefix + "24"] = proc * f[prefix + "9"] * f[prefix + "11"];
            f[prefix + "25"] = proc * f[prefix + "9"] * f[prefix + "12"];
            f[prefix + "26"] = proc * f[prefix + "9"] * f[prefix + "13"];
            f[prefix + "27"] = proc * f[prefix + "9"] * f[prefix + "14"];
            f[prefix + "28"] = proc * f[prefix + "9"] * f[prefix + "15"];
            f[prefix + "29"] = proc * f[prefix + "9"] * f[prefix + "16"];
            f[prefix + "30"] = proc * f[prefix + "9"] * f[prefix + "17"];
            f[prefix + "31"] = proc * f[prefix + "9"] * f[prefix + "18"];
            f[prefix + "32"] = proc * f[prefix + "9"] * f[prefix + "19"];
            f[prefix + "33"] = proc * f[prefix + "9"] * f[prefix + "20"];
            f[prefix + "34"] = proc * f[prefix + "9"] * f[prefix + "21"];
            f[prefix + "35"] = proc * f[prefix + "9"] * f[prefix + "22"];
        }

        /// <summary>
        /// Builds both pages. Field names come from kontr, so the order of Add calls fixes every
        /// name used by CalcOneSection, Validate and DisplayWarningMessages.
        /// </summary>
        public override void DocumentNew()
        {
            int page = 0;
            // x1–x6 are the left edges of the six amount columns. span is set to 150 before the
            // six-column rows use it, and h is the usual row step.
            float x1 = 104, x2 = 271, x3 = 439, x4 = 605, x5 = 771, x6 = 942, span = 480, h = 48;
            // Starts at 3 for AddShortPodatnikData; it is reset to 7 afterwards, so the number
            // that block leaves in kontr does not matter.
            int kontr = 3;
            
            float y = 534;

            Page p1 = new Page(this, page++, Context);

            // Field 1 (NIP) carries the Podatnik tag, and field 2 (year) is read-only.
            var f = p1.AddNipField("1", new Rectangle(194, 101, 329, 26));
            f.Tag = "Podatnik.Nip";

            f = p1.AddYearField("2", new Rectangle(536, 251, 124, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;


            AddShortPodatnikData(p1, ref kontr, 103, 402);


            // Read-only number field 6, filled by SetFieldChildCount.
            f = p1.AddNumberRightField("6", new Rectangle(567, 495, 50, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;


            // Section numbering starts at 7 and is combined with the prefix, giving names like
            // C.1.7.
            kontr = 7;
            y = 632;

            var prefix = "C.1";

            f = p1.AddTextField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, 990, 26));
            y += 87;

            // The section NIP skips its own field validation; DisplayWarningMessages still
            // requires it whenever C.1.7 is filled.
            f = p1.AddNipField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, 329, 26));
            f.ValidateField = false;
            y += h;

            // C.1.9 is the percentage and C.1.10 the section total, both 320 wide in the fifth
            // column.
            f = p1.AddPercentField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, 320, 26));
            y += h;

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, 320, 26));

            y += 94;
            span = 150;

            // First row of six amounts, C.1.11–16; the next row holds C.1.17–22.
            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += h - 2;

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += h - 4;

            // C.1.23, the share of the total, as a single wide field.
            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, 320, 26));

            y += 90;

            // The share rows: C.1.24–29, then C.1.30–35, which leaves kontr at 36.
            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += h - 4;

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += 100;

            // Numbering restarts at 7 so that C.2 uses the same suffixes as C.1, which
            // CalcOneSection and the loop in Validate depend on.
            prefix = "C.2";
            kontr = 7;

            f = p1.AddTextField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, 990, 26));
            y += 87;

            f = p1.AddNipField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, 329, 26));
            f.ValidateField = false;
            y += h - 3;

            f = p1.AddPercentField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, 320, 26));
            y += h;

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, 320, 26));
            y += 93;

            // Only C.2.11–16 fit on page 1; the section continues on page 2 from kontr = 17.
            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p1.AddCurrencyField(prefix + '.' + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            m_pages.Add(p1);


            // Page 2 starts again near the top, and kontr carries over, so the first row here is
            // C.2.17–22.
            Page p2 = new Page(this, page++,Context);

            y = 101;


            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += h - 4;

            // C.2.23, followed by the share rows C.2.24–29 and C.2.30–35.
            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x5, y, 320, 26));

            y += 95;

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += h;

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p2.AddCurrencyField(prefix + "." + (kontr++).ToString(), new RectangleF(x6, y, span, 26));


            // From here the prefix is dropped: kontr is 36, so these two rows are the plain fields
            // 36–41 and 42–47 that Validate fills.
            y += 190;
            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += h + 45;
            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x1, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x2, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x3, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x4, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x5, y, span, 26));

            f = p2.AddCurrencyField((kontr++).ToString(), new RectangleF(x6, y, span, 26));

            y += 180;
            // Field 48 is a text area 9 × 105 + 5 = 950 wide and 300 high.
            f = p2.AddTextField((kontr++).ToString(), new RectangleF(x1, y, 9 * 105 + 5, 300));
            m_pages.Add(p2);

            // The calculated shares 24–35 of both sections are locked, because Validate overwrites
            // them anyway.
            for (int i = 24; i <= 35; i++)
            {
                this.GetField("C.1." + i.ToString()).Attribute = Field.FieldAttribute.ReadOnly;
                this.GetField("C.2." + i.ToString()).Attribute = Field.FieldAttribute.ReadOnly;
            }

            // The totals 36–47, written by Validate, are made read-only in the same way.
            SetFieldAttribute(36, 47, Field.FieldAttribute.ReadOnly);

            // The section totals (10) and total shares (23) are also calculated, so they are
            // marked read-only too.
            string[] ro_fields = {
                "C.1.10","C.1.23",
                  "C.2.10", "C.2.23"
                };
            SetReadOnlyFieldAttribute(ro_fields);
        }

        // W dokumencie ma miejsce na podanie liczby załączników
        public override void AfterInit()
        {
            // The base initialisation runs first, and then field 6 is set, matching the refresh
            // that Validate does after each recalculation.
            base.AfterInit();
            SetFieldChildCount("6");
        }
    }
}
