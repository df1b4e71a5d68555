using System;
using System.Drawing;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity
{
    /// <summary>
    /// Free-text page field edited in a TextBoxEx. Base of the numeric, grid and code fields,
    /// which set their own mask on m_txt.
    /// </summary>
    public class PageTextField : PageField
    {
        /// <summary>
        /// Created by the field initializer, so it exists before the base constructor calls Init.
        /// </summary>
        protected TextBoxEx m_txt = new TextBoxEx();

        public PageTextField(string regex) : base(regex)
        {
            m_type = FieldType.String;
        }

        public PageTextField(Document doc, RectangleF r, Page p, int maxLength)
            : base(doc, r, p, "")
        {
            m_type = FieldType.String;
            SetMaxLength(maxLength);
            SetValue("");
        }

        public PageTextField(Document doc, RectangleF r, Page p, int maxLength, Kategoria kategoria)
            : base(doc, r, p, "", kategoria)
        {
            m_type = FieldType.String;
            SetMaxLength(maxLength);
            SetValue("");
        }

        public PageTextField(Document doc, RectangleF r, Page p, string regex)
            : base(doc, r, p, regex)
        {
            m_type = FieldType.String;
            SetValue("");
        }

        public PageTextField(Document doc, RectangleF r, Page p, string regex, Kategoria kategoria)
            : base(doc, r, p, regex, kategoria)
        {
            m_type = FieldType.String;
            SetValue("");
        }

        /// <summary>
        /// A length of 0 or less keeps the default limit.
        /// </summary>
        protected void SetMaxLength(int maxLength)
        {
            if (maxLength <= 0)
                return;
            m_maxLength = maxLength;
            m_txt.Properties.MaxLength = maxLength;
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = m_txt;
            base.Init(doc, r, p);
        }

        protected override void Init(Document doc, RectangleF r, Page p, Kategoria kategoria)
        {
            m_editControl = m_txt;
            base.Init(doc, r, p, kategoria);
        }

        /// <summary>
        /// The editor gets the stored value in edit format; only Normal fields can be changed.
        /// </summary>
        public override void EditField(float scale)
        {
            m_txt.Text = EditValueFormat();
            m_txt.Properties.ReadOnly = m_attribute != FieldAttribute.Normal;
            m_txt.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
            m_txt.SelectAll();
        }

        /// <summary>
        /// A value set while the editor is open (a KRS chosen with "Wybierz OPP") goes into the
        /// editor too, so leaving the field does not store the editor's older text over it.
        /// </summary>
        public override void SetValue(object v)
        {
            base.SetValue(v);
            if (m_bInEditState)
                m_txt.Text = EditValueFormat();
        }

        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF r = ScaleRectF(scale);
            string text = ValueFormat();
            using (Font font = new Font("Arial", GetFontSize(scale), GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.None })
            {
                g.DrawString(text, font, Brushes.Black, r, format);
            }
        }
    }
}
