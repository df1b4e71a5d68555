using System;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors.Mask;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity
{
    /// <summary>
    /// Amount in whole zlotys: values are rounded half away from zero, as tax amounts are.
    /// </summary>
    public class PageShortCurrencyField : PageDoubleField
    {
        public PageShortCurrencyField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "^[0-9]{1,10}([,][0-9]{0,2})?$")
        {
            m_type = FieldType.ShortCurrency;
            SetValue(0d);
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            base.Init(doc, r, p);
            m_txt.Properties.Mask.EditMask = "n0";
            m_txt.Properties.Mask.MaskType = MaskType.Numeric;
            m_txt.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        public override void SetValue(object v)
        {
            base.SetValue(v);
            if (m_type == FieldType.ShortCurrency && m_value is double d)
            {
                m_value = Math.Round(d, 0, MidpointRounding.AwayFromZero);
            }
        }
    }

    /// <summary>
    /// Amount that may be negative (a loss or a correction).
    /// </summary>
    public class PageSignedCurrencyField : PageDoubleField
    {
        public PageSignedCurrencyField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "^-?[0-9]{1,8}([,][0-9]{0,2})?$")
        {
            m_type = FieldType.SignedCurrency;
            SetValue(0d);
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            base.Init(doc, r, p);
            m_txt.Properties.Mask.EditMask = "f2";
            m_txt.Properties.Mask.MaskType = MaskType.Numeric;
            m_txt.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// The base class would treat this type as text, so the number is parsed here, with '.' or
        /// ',' as separator, and the sign is kept. Unreadable text keeps the old value.
        /// </summary>
        public override void SetValue(object v)
        {
            if (m_type != FieldType.SignedCurrency)
            {
                base.SetValue(v);
                return;
            }
            if (v is string s)
            {
                double d;
                NumberFormatInfo nfi = new NumberFormatInfo() { NumberDecimalSeparator = "." };
                if (double.TryParse(s.Replace(",", ".").Replace(" ", ""), NumberStyles.Float, nfi, out d))
                    m_value = d;
            }
            else if (v != null)
            {
                m_value = Math.Round(Convert.ToDouble(v), 2, MidpointRounding.AwayFromZero);
            }
            UpdateTagFields(m_tag, m_value);
            OnValueChanged();
        }
    }

    /// <summary>
    /// Percentage with up to two decimals (0 to 100).
    /// </summary>
    public class PagePercentField : PageDoubleField
    {
        public PagePercentField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "^(100([,]0{0,2})?|[0-9]{1,2}([,][0-9]{0,2})?)$")
        {
            m_type = FieldType.Double;
            m_strValidationErrorMessage = "Wpisz wartość procentową od 0 do 100\n\nAby wyjść naciśnij klawisz Esc";
            SetValue(0d);
        }
    }

    /// <summary>
    /// Amount on a transfer form, typed as text and drawn as it stands.
    /// </summary>
    public class PagePrzelewField : PageTextField
    {
        public PagePrzelewField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "")
        {
            m_type = FieldType.String;
            SetValue("");
        }
    }

    /// <summary>
    /// Whole number (counts of children, attachments, months). Empty input is stored as 0.
    /// </summary>
    public class PageNumberField : PageTextField
    {
        public PageNumberField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "^[0-9]{0,9}$")
        {
            m_type = FieldType.Integer;
            m_strValidationErrorMessage = "Wpisz liczbę całkowitą\n\nAby wyjść naciśnij klawisz Esc";
            SetValue(0);
        }

        public override void SetValue(object v)
        {
            if (m_type == FieldType.Integer && (v == null || string.IsNullOrWhiteSpace(v.ToString())))
                v = 0;
            base.SetValue(v);
        }
    }

    /// <summary>
    /// Whole number drawn against the right edge of its box.
    /// </summary>
    public class PageNumberRightField : PageNumberField
    {
        public PageNumberRightField(Document doc, RectangleF r, Page p)
            : base(doc, r, p)
        {
        }

        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF r = ScaleRectF(scale);
            using (Font font = new Font("Arial", GetFontSize(scale), GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat() { Alignment = StringAlignment.Far })
            {
                g.DrawString(ValueFormat(), font, Brushes.Black, r.Right, r.Top, format);
            }
        }

        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF r = ScaleRectF(scale);
            XFont font = new XFont("Arial", GetXFontSize(scale), XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
            XStringFormat format = new XStringFormat() { Alignment = XStringAlignment.Far };
            g.DrawString(ValueFormat(), font, XBrushes.Black, r.Right - 3, r.Top, format);
        }
    }

    /// <summary>
    /// Bank transfer reference / title, stored in lower case and cut to the given length.
    /// </summary>
    public class PageNrRefField : PageTextField
    {
        public PageNrRefField(Document doc, RectangleF r, Page p, int maxLength)
            : base(doc, r, p, maxLength)
        {
            m_type = FieldType.NrRef;
            SetValue("");
        }
    }
}
