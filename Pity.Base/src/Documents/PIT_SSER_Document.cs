using System.Drawing;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/SSE-R: relief for activity in a special economic zone. Positions 7 to 74 are amounts,
    /// laid out in two columns over two pages.
    /// </summary>
    public class PIT_SSER_Document : Document
    {
        public PIT_SSER_Document(Documents docs, bool bPodatnik, ContextApp context)
            : base(docs, bPodatnik, context)
        {
            m_pdfName = @"Pdf\pit-sser.pdf";
            m_docType = DocType.PIT_SSER;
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

            int name = 7;
            AddColumns(page, ref name, 560, 22);
            m_pages.Add(page);

            page = new Page(this, nPage++, Context);
            AddColumns(page, ref name, 150, 30);
            m_pages.Add(page);

            SetNipTag();
        }

        /// <summary>
        /// Adds rows of two amount fields, numbered left then right, up to position 74.
        /// </summary>
        private void AddColumns(Page page, ref int name, float y, int rows)
        {
            float x1 = 620, x2 = 880, w = 220, vspc = 46.6f;
            for (int row = 0; row < rows && name <= 74; row++, y += vspc)
            {
                page.AddCurrencyField((name++).ToString(), new RectangleF(x1, y, w, 26));
                if (name <= 74)
                    page.AddCurrencyField((name++).ToString(), new RectangleF(x2, y, w, 26));
            }
        }
    }
}
