using System.Drawing;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/ZG: income from abroad, one copy per country. Fields 8 to 37 are the income and tax
    /// amounts of the country given in field 6 (8-29 go with PIT-36/36L, 36-37 with PIT-39).
    /// </summary>
    public class PIT_ZG_Document : Document
    {
        public PIT_ZG_Document(Documents docs, bool bPodatnik, ContextApp context)
            : base(docs, bPodatnik, context)
        {
            m_pdfName = @"Pdf\pit-zg.pdf";
            m_docType = DocType.PIT_ZG;
        }

        public override void DocumentNew()
        {
            int nPage = 0;
            Page page = new Page(this, nPage++, Context);

            PageField pf = page.AddNipPeselField("1", new Rectangle(151, 100, 329, 26));
            pf = page.AddYearField("2", new Rectangle(620, 283, 120, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            int kName = 3;
            AddShortPodatnikData(page, ref kName, 106, 420);

            pf = page.AddCountryField("6", new Rectangle(106, 540, 500, 28));
            pf.SetValue("");

            // Two amount columns: income types in rows, 8-19 on page 1 and 20-37 on page 2.
            float x1 = 620, x2 = 880, w = 220, y = 640, vspc = 46.6f;
            int name = 8;
            for (int row = 0; row < 6; row++, y += vspc)
            {
                page.AddCurrencyField((name++).ToString(), new RectangleF(x1, y, w, 26));
                page.AddCurrencyField((name++).ToString(), new RectangleF(x2, y, w, 26));
            }
            m_pages.Add(page);

            page = new Page(this, nPage++, Context);
            y = 150;
            for (int row = 0; row < 9; row++, y += vspc)
            {
                page.AddCurrencyField((name++).ToString(), new RectangleF(x1, y, w, 26));
                page.AddCurrencyField((name++).ToString(), new RectangleF(x2, y, w, 26));
            }
            m_pages.Add(page);

            SetNipTag();
        }

        /// <summary>
        /// The main form takes the attachment's amounts again.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null, true);
            }
            base.Validate(pf, validate_main);
        }
    }
}
