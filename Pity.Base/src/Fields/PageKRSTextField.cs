/*
 * A text field that is restricted by a regular-expression mask to a run of up to ten digits, and
 * it is marked with the NieDotyczy category.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using PdfSharp.Drawing;
using Pity.Base.Classes;
using Pity.Base.Documents;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Fields
{
    public class PageKRSTextField : PageTextField
    {
        public PageKRSTextField(Document doc, RectangleF r, Page p, int length)
            : base(doc, r, p, "")
        {
            this.kategoria = Field.Kategoria.NieDotyczy;
            // Each \d? is one optional digit, so "", "123" and "0000012345" are accepted, while
            // letters and an eleventh digit are not.
            m_txt.Properties.Mask.EditMask = @"\d?\d?\d?\d?\d?\d?\d?\d?\d?\d?";
            m_txt.Properties.Mask.MaskType = MaskType.Regular;
        }
    }
}
