/*
 * A boolean form field that is drawn as a cross over its rectangle when true, both on screen
 * through GDI+ and into PDF through PdfSharp. While it is being edited, a checkbox is placed over
 * the field, synced from the current value and enabled only for fields with the Normal attribute.
 */
using DevExpress.Utils;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base.Classes;
using Pity.Base.Controls;
using Pity.Base.Documents;
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Pity.Base.Fields
{
    public class PageCheckedField : PageField
    {
        CheckBoxEx m_check = new CheckBoxEx();

        public PageCheckedField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "")
        {
            this.m_type = FieldType.Boolean;
            // Starts unchecked, so Convert.ToBoolean(Value) has a boolean to read before any edit.
            SetValue(false);
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            // The checkbox is set as the edit control before base.Init runs, so the base
            // initialization works with this control.
            m_editControl = m_check;
            m_check.BackColor = Color.White;
            base.Init(doc, r, p);
        }

        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF r = m_rect;
            r = this.ScaleRectF(scale);
            if (Convert.ToBoolean(Value))
            {
                // Two diagonals from corner to corner form the cross; the PDF pen is 1.0 wide
                // while the screen pen below is 2.0.
                g.DrawLine(new XPen(XColors.Black, 1.0),
                        r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(new XPen(XColors.Black, 1.0),
                    r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF r = m_rect;
            r = this.ScaleRectF(scale);
            if (Convert.ToBoolean(Value))
            {
                g.DrawLine(new Pen(Color.Black, 2.0f), r.Left, r.Top, r.Right, r.Bottom);
                g.DrawLine(new Pen(Color.Black, 2.0f), r.Left, r.Bottom, r.Right, r.Top);
            }
        }


        public override void EditField(float scale)
        {

            m_check.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            m_check.FlatStyle = FlatStyle.Flat;
            // Loads the field's stored value into the checkbox each time editing starts.
            m_check.Checked = Convert.ToBoolean(Value);
            m_check.Text = "";
            // Read-only or other non-Normal attributes show the checkbox disabled, so its state
            // cannot be changed.
            m_check.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
        }
    }
}
