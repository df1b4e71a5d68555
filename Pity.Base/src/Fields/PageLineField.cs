/*
 * A non-editable form element that draws a horizontal rule along the top edge of its rectangle, on
 * screen and in PDF. It turns off the rectangle outline and validation, uses a plain Label as its
 * edit control and holds a row of dashes as its value.
 */
using DevExpress.XtraEditors;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base.Classes;
using Pity.Base.Documents;
using System.Drawing;

namespace Pity.Base.Fields
{
    public class PageLineField : PageField
    {
        public PageLineField(RectangleF r)
        {
            m_rect = r;
            this.show_rect = false;
            this.validate_field = false;
            this.SetValue("-------");
            m_editControl = new System.Windows.Forms.Label();
        }

        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF r = m_rect;
            r = this.ScaleRectF(scale);
            DrawLine(g, scale, r);
        }

        private void DrawLine(Graphics g, float scale, RectangleF r)
        {
            // The screen line sits one scale unit above and left of the scaled top edge. The pen
            // width is 2/scale, so at scale 2 the pen is 1.0 wide.
            float y1 = r.Top - scale;
            float y2 = r.Top - scale;

            float x1 = r.Left - scale;
            float x2 = r.Left + r.Width - scale;

            g.DrawLine(new Pen(Brushes.Black, 2.0f / scale), x1, y1, x2, y2);
        }

        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF r = m_rect;
            r = this.ScaleRectF(scale);
            float fontSize = GetXFontSize(scale);
            XPdfFontOptions o = new XPdfFontOptions(PdfFontEncoding.Unicode);
            XFont font = new XFont("Arial", fontSize, XFontStyleEx.Regular, o);
            XBrush brush = XBrushes.Black;
            // The PDF line runs exactly along the scaled top edge, from X to X+Width, with none of
            // the screen version's offset.
            g.DrawLine(XPens.Black, (double)r.X, (double)r.Y, (double)(r.X + r.Width), (double)r.Y);
        }

    }
}
