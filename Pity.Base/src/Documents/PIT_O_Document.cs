using System;
using System.Drawing;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/O: deductions from income (11-39) and from tax (41-49), housing expenses (table D)
    /// and the child relief (table E, children E1-E6). Field 40 is the number of children.
    /// </summary>
    public class PIT_O_Document : Document
    {
        /// <summary>Monthly child relief for the first and second child (1112.04 a year).</summary>
        private const decimal ULGA_MIES_1_2 = 92.67m;
        /// <summary>Monthly child relief for the third child (2000.04 a year).</summary>
        private const decimal ULGA_MIES_3 = 166.67m;
        /// <summary>Monthly child relief for the fourth and each further child (2700 a year).</summary>
        private const decimal ULGA_MIES_4 = 225.00m;

        private const int CHILD_ROWS = 6;

        public PIT_O_Document(Documents docs, bool bPodatnik, ContextApp context)
            : base(docs, bPodatnik, context)
        {
            m_pdfName = @"Pdf\pit-O.pdf";
            m_docType = DocType.PIT_O;
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            float wX = 850, wsz = 240, vspc = 46.6f, y;
            int kName;

            Page page = new Page(this, nPage++, Context);
            PageField pf = page.AddNipPeselField("1", new Rectangle(151, 100, 329, 26));
            pf.Tag = "Podatnik.Nip";
            pf = page.AddNipPeselField("2", new Rectangle(675, 100, 330, 26));
            pf.Tag = "Malzonek.Nip";
            pf = page.AddYearField("3", new Rectangle(620, 283, 120, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            kName = 5;
            AddShortPodatnikData(page, "Podatnik", ref kName, 106, 420);
            AddShortPodatnikData(page, "Malzonek", ref kName, 106, 510);

            // B: deductions from income, 11-30.
            y = 620;
            for (kName = 11; kName <= 30; kName++, y += vspc)
                page.AddCurrencyField(kName.ToString(), new RectangleF(wX, y, wsz, 26));
            m_pages.Add(page);

            page = new Page(this, nPage++, Context);
            y = 120;
            page.AddTextField("31", new RectangleF(106, y, 600, 26));
            page.AddCurrencyField("32", new RectangleF(720, y, 180, 26));
            page.AddCurrencyField("33", new RectangleF(916, y, 180, 26));
            y += vspc;
            for (kName = 34; kName <= 39; kName++, y += vspc)
                page.AddCurrencyField(kName.ToString(), new RectangleF(wX, y, wsz, 26));

            // C: child relief - number of children, then what was already taken in the year.
            y += 30;
            pf = page.AddNumberRightField("40", new RectangleF(wX, y, wsz, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            y += vspc;
            page.AddCurrencyField("41", new RectangleF(720, y, 180, 26));
            page.AddCurrencyField("42", new RectangleF(916, y, 180, 26));
            y += vspc;
            page.AddCurrencyField("43", new RectangleF(wX, y, wsz, 26));
            y += vspc;
            page.AddCurrencyField("44", new RectangleF(wX, y, wsz, 26));
            y += vspc;
            page.AddTextField("45", new RectangleF(106, y, 600, 26));
            page.AddCurrencyField("46", new RectangleF(720, y, 180, 26));
            page.AddCurrencyField("47", new RectangleF(916, y, 180, 26));
            y += vspc;
            page.AddCurrencyField("48", new RectangleF(wX, y, wsz, 26));
            y += vspc;
            page.AddCurrencyField("49", new RectangleF(wX, y, wsz, 26));
            m_pages.Add(page);

            page = new Page(this, nPage++, Context);
            // D: housing expenses, five rows.
            y = 150;
            for (int i = 1; i <= 5; i++, y += vspc)
            {
                page.AddTextField($"D{i}.1", new RectangleF(106, y, 500, 26));
                page.AddCurrencyField($"D{i}.4", new RectangleF(720, y, 180, 26));
                page.AddCurrencyField($"D{i}.11", new RectangleF(916, y, 180, 26));
            }

            // E: children. Months of relief for the taxpayer (.5) and the spouse (.6); the relief
            // amounts (.7, .8) are computed.
            y = 520;
            for (int i = 1; i <= CHILD_ROWS; i++, y += 2 * vspc)
            {
                page.AddPeselField($"E{i}.1", new RectangleF(106, y, 300, 26), true).Attribute = Field.FieldAttribute.NotRequired;
                page.AddTextField($"E{i}.2", new RectangleF(420, y, 300, 26), Field.Kategoria.Imie);
                page.AddTextField($"E{i}.3", new RectangleF(740, y, 340, 26), Field.Kategoria.Nazwisko);
                float y2 = y + vspc;
                page.AddDateField($"E{i}.4", new RectangleF(106, y2, 238, 26));
                page.AddNumberRightField($"E{i}.5", new RectangleF(360, y2, 80, 26));
                page.AddNumberRightField($"E{i}.6", new RectangleF(460, y2, 80, 26));
                pf = page.AddCurrencyField($"E{i}.7", new RectangleF(720, y2, 180, 26));
                pf.Attribute = Field.FieldAttribute.ReadOnly;
                pf = page.AddCurrencyField($"E{i}.8", new RectangleF(916, y2, 180, 26));
                pf.Attribute = Field.FieldAttribute.ReadOnly;
            }
            m_pages.Add(page);

            // The spouse's identifier and data are filled for a joint return only.
            SetFieldAttribute(new[] { "2" }, Field.FieldAttribute.NotRequired);
            SetFieldAttribute(8, 10, Field.FieldAttribute.NotRequired);
        }

        private bool IsChildRow(int i)
        {
            return !string.IsNullOrEmpty(ToString($"E{i}.1"))
                || (!string.IsNullOrEmpty(ToString($"E{i}.2")) && !string.IsNullOrEmpty(ToString($"E{i}.3")));
        }

        private int Months(string name)
        {
            int m = 0;
            int.TryParse(ToString(name), out m);
            return Math.Max(0, Math.Min(12, m));
        }

        /// <summary>
        /// Relief per child row for the taxpayer and the spouse: the monthly rate of the child's
        /// place (1st-2nd, 3rd, 4th and further) times the months given.
        /// </summary>
        private void CalcChildRelief(out decimal[] podatnik, out decimal[] malzonek, out int children)
        {
            podatnik = new decimal[CHILD_ROWS + 1];
            malzonek = new decimal[CHILD_ROWS + 1];
            children = 0;
            for (int i = 1; i <= CHILD_ROWS; i++)
            {
                if (GetField($"E{i}.1") == null || !IsChildRow(i))
                    continue;
                children++;
                decimal rate = children <= 2 ? ULGA_MIES_1_2 : (children == 3 ? ULGA_MIES_3 : ULGA_MIES_4);
                podatnik[i] = Math.Round(rate * Months($"E{i}.5"), 2, MidpointRounding.AwayFromZero);
                malzonek[i] = Math.Round(rate * Months($"E{i}.6"), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Child relief due to the taxpayer from this attachment.
        /// </summary>
        public decimal SumOdliczenieDzieciPodatnik()
        {
            CalcChildRelief(out decimal[] p, out decimal[] m, out int n);
            decimal sum = 0m;
            foreach (decimal v in p)
                sum += v;
            return sum;
        }

        /// <summary>
        /// Child relief due to the spouse from this attachment.
        /// </summary>
        public decimal SumOdliczenieDzieciMalzonek()
        {
            CalcChildRelief(out decimal[] p, out decimal[] m, out int n);
            decimal sum = 0m;
            foreach (decimal v in m)
                sum += v;
            return sum;
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
            for (int i = 1; i <= CHILD_ROWS; i++)
            {
                UpdateErrorMessage(WarningType.None, $"E{i}.5", "");
                if (IsChildRow(i) && ToDecimal($"E{i}.5") + ToDecimal($"E{i}.6") > 12)
                    UpdateErrorMessage(WarningType.Error, $"E{i}.5", "Łączna liczba miesięcy nie może przekroczyć 12");
            }
        }

        /// <summary>
        /// Fills the child count and the relief amounts, then recomputes the main form, which takes
        /// the relief and the deductions 48 and 49 from here.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            CalcChildRelief(out decimal[] p, out decimal[] m, out int children);
            for (int i = 1; i <= CHILD_ROWS; i++)
            {
                this[$"E{i}.7"] = p[i];
                this[$"E{i}.8"] = m[i];
            }
            GetField("40").SetValue(children);

            base.Validate(pf, validate_main);

            Document main = m_masterDocument ?? m_documents.MainDocument;
            if (validate_main && main != null && main != this)
                main.Validate(null, true);
        }
    }
}
