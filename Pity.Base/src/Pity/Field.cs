/*
 * Models a form field that keeps one value per tag and draws it on a page, together with page
 * fields that pair that value with an editor control. Field.SetValue normalizes input by field
 * type: numbers are clamped at zero, text is uppercased and trimmed to a maximum length, and dates
 * are checked against dd-MM-yyyy. It then calls the UpdateTagFields hook and raises ValueChanged
 * with a PageFieldEventArgs holding the document, field name and value. Several subclasses assign
 * their own control to m_editControl before calling the base Init, and override SetValue to copy
 * values into that control. PageCalcField stores the running sum of the entries held by its
 * calculation control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;

using NHibernate.Linq;

using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Classes;
using Pity.Base.Controls;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

using Pit.Types;
using PitDB;
using PitDB.Model;

namespace Pity
{
    /// <summary>
    /// Holds the typed value, tag, attributes and change event shared by every page field;
    /// subclasses change how the value is parsed, shown and edited.
    /// </summary>
    public class Field
    {
        /// <summary>
        /// Passed unchanged into every PageFieldEventArgs raised by OnValueChanged.
        /// </summary>
        protected Document m_document;

        // nazwa pola w pliku xml
        protected String m_tag;

        private Boolean show_tool_tip = true;

        public PitScan.Business.ContextApp Context { get; set; }

        // nazwa kontrolki
        public String Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }

        public Boolean ShowToolTip
        {
            get { return show_tool_tip; }
            set { show_tool_tip = value; }
        }

        /// <summary>
        /// Empty hook called by ClearValue and SetValue just before ValueChanged is raised;
        /// CopyValue does not call it.
        /// </summary>
        protected virtual void UpdateTagFields(String tag, object v)
        {

        }

        /// <summary>
        /// Upper bound on stored text length used by SetValue for NrRef and the default text
        /// branch; 32767 characters unless a subclass assigns another value.
        /// </summary>
        protected int m_maxLength = 32767;

        public int MaxLength
        {
            get
            {
                return m_maxLength;
            }
        }

        // definicja pola formularza
        // atrybut kontolki na formatce
        [Flags]
        public enum FieldAttribute
        { 
            /// <summary>
            /// A bit set, but EditField overrides compare with ==, so a combination such as
            /// ReadOnly | NotRequired counts as neither Normal nor ReadOnly there.
            /// </summary>
            Normal = 0,
            ReadOnly = 1,
            NotRequired = 2,
            /// <summary>Editable and always validated; the same value as Normal.</summary>
            Obligatory = Normal,
            /// <summary>Editable; the same value as Normal.</summary>
            NONE = Normal,
            /// <summary>Computed by the form; not editable and not validated.</summary>
            Optional = 4,
            /// <summary>Hidden box; not editable and not validated.</summary>
            Invisible = 8
        };

        public FieldAttribute Attribute
        {
            get
            {
                return m_attribute;
            }
            set
            {
                m_attribute = value;
            }
        }

        // czy pole jest używane do obliczeń czy tylko drukujemy
        public enum Flag
        { 
            /// <summary>
            /// AutoCalc is 0, so a Flag left at its default(Flag) is AutoCalc, while fields start
            /// at Normal through m_flag's initializer.
            /// </summary>
            AutoCalc = 0,
            Normal =1,
            None = Normal
        };

        public Flag Flaga
        {
            get
            {
                return m_flag;
            }
            set
            {
                m_flag = value;
            }
        }

        public enum FieldType
        {
            String,
            Currency,
            Double,
            SignedCurrency,
            ShortCurrency,
            Integer,
            Year,
            Date,
            Combo,
            US,
            Boolean,
            Nip,
            Regon,
            Pesel,
            NipPesel,
            Calculation,
            NrRef
        };

        protected FieldAttribute m_attribute = FieldAttribute.Normal;
        protected Flag m_flag = Flag.Normal;
        /// <summary>
        /// Not initialized here, so it defaults to String (0) until a subclass constructor assigns
        /// it, and SetValue then takes its default text branch.
        /// </summary>
        protected FieldType m_type;
        public FieldType Type
        {
            get
            {
                return m_type;
            }
        }

        private string m_name;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// The runtime type depends on m_type and the path that set it: double for numeric types,
        /// bool, int, a dd-MM-yyyy string, or raw text.
        /// </summary>
        protected Object m_value;

        public virtual Object Value
        {
            get
            {
                
                return m_value;
            }
        }

        /// <summary>
        /// Stores v as is, with no type normalization and no UpdateTagFields call, and only when
        /// tag equals this field's tag; a null tag never matches.
        /// </summary>
        public void CopyValue(String tag, Object v)
        {

            if ((tag != null) && (tag == m_tag))
            {
                m_value = v;
                OnValueChanged();
            }
        }

        /// <summary>
        /// Numeric types are reset to the strings "0.00" or "0" rather than to numbers; other types
        /// keep their value, yet ValueChanged is still raised.
        /// </summary>
        public virtual void ClearValue()
        {
            switch (m_type)
            {
                case FieldType.Boolean:
                    m_value = Convert.ToBoolean(m_value);
                    break;
                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.ShortCurrency:
                case FieldType.Calculation:
                    m_value = "0.00";
                    break;
                case FieldType.Integer:
                    m_value = "0";
                    break;
            }
            UpdateTagFields(m_tag, m_value);
            OnValueChanged();
        }

        public virtual void SetCalcValue(decimal v, string guid_doc, string nr_pola)
        {

        }

        protected Regex m_regex;

        /// <summary>
        /// Normalizes v according to m_type, then calls UpdateTagFields and raises ValueChanged;
        /// those two steps run even when no branch changed m_value.
        /// </summary>
        public virtual void SetValue(object v)
        {
            switch (m_type)
            {
                case FieldType.Boolean:
                    m_value = System.Convert.ToBoolean(v);
                    break;
                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.ShortCurrency:
                case FieldType.Calculation:
                    // Text is parsed first with '.' as the decimal separator, then with ',';
                    // "12,5" fails the first pass because NumberStyles.Float allows no group
                    // separator, and the second pass gives 12.5. If both passes fail, m_value is
                    // left unchanged.
                    if (v.GetType() == typeof(string))
                    {
                        NumberFormatInfo provider = new NumberFormatInfo();
                        provider.NumberDecimalSeparator = ".";
                        double target;
                        if (Double.TryParse(Convert.ToString(v), NumberStyles.Float, provider, out target))
                        {
                            // Negative results are stored as 0; parsed text is not rounded, unlike
                            // the non-string branch below.
                            if (target < 0)
                            {
                                target = 0;
                            }
                            m_value = target;
                            break;
                        }

                        provider.NumberDecimalSeparator = ",";
                        if (Double.TryParse(Convert.ToString(v), NumberStyles.Float, provider, out target))
                        {
                            if (target < 0)
                            {
                                target = 0;
                            }
                            m_value = target;
                            break;
                        } 
                    }
                    else
                    {
                        // Non-text input, such as a double or the calculation control's decimal
                        // sum, is clamped at 0 and rounded to two places away from zero, so 2.125
                        // becomes 2.13.
                        var tmp_v = Convert.ToDouble(v);
                        if (tmp_v < 0)
                        {
                            tmp_v = 0;
                        }

                        m_value = Math.Round(tmp_v, 2, MidpointRounding.AwayFromZero);
                    }
                    break;
                case FieldType.Integer:
                    // Non-numeric text makes Convert.ToInt32 throw a FormatException here.
                    m_value = System.Convert.ToInt32(v);
                    break;
                case FieldType.Date:
                    DateTime dt;
                    // Text in dd-MM-yyyy form is reformatted the same way; anything else,
                    // including an empty string, is stored as given.
                    if (DateTime.TryParseExact(v.ToString(), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                    {
                        m_value = dt.ToString("dd-MM-yyyy");
                    }
                    else
                    {
                        m_value = v;
                    }
                    break;

                case FieldType.NrRef:
                    // Reference numbers are lowercased, unlike the default branch, then cut to
                    // m_maxLength characters.
                    string nrRef = v.ToString().ToLower();
                    m_value = nrRef.Substring(0, Math.Min(nrRef.Length, m_maxLength));
                    break;
                default:
                    // Covers String, Combo, Nip and the other text types: the value is uppercased
                    // and cut to m_maxLength, so "abc" is stored as "ABC"; a null v leaves m_value
                    // unchanged.
                    if (v!=null)
                    {
                        String tmp = v.ToString().ToUpper();
                        m_value = tmp.Substring(0, Math.Min(tmp.Length, m_maxLength));
                    }
                    break;
            }
            UpdateTagFields(m_tag, m_value);
            OnValueChanged();
        }

        public delegate void ValueChangedDelegate(PageFieldEventArgs arg);
        public event ValueChangedDelegate ValueChanged;
        /// <summary>
        /// Reports Name, not Tag, as the field name, along with the value currently held in
        /// m_value.
        /// </summary>
        public void OnValueChanged()
        {
            ValueChanged?.Invoke(new PageFieldEventArgs(m_document, Name, m_value));
        }

        public enum Kategoria
        {
            Imie,
            Nazwisko,
            DataUrodzenia,
            Kraj,
            Powiat,
            Gmina,
            Ulica,
            NrDomu,
            NrLokalu,
            Miasto,
            KodPocztowy,
            Poczta,
            Nip,
            Pesel,
            NieDotyczy,
        }

        /// <summary>
        /// Replaces the pattern held in m_regex; an invalid pattern makes the Regex constructor
        /// throw ArgumentException.
        /// </summary>
        public void SetRegexPattern(String regex)
        {
            m_regex = new Regex(regex);
        }
    }

    /// <summary>
    /// Read-only snapshot of a value change: document, field name and value as they were when the
    /// event was raised.
    /// </summary>
    public class PageFieldEventArgs : EventArgs
    {
        private readonly Document document;
        private readonly Object val;
        private readonly string fieldName = string.Empty;

        public PageFieldEventArgs(Document document, string fieldName, Object v)
        {
            this.document = document;
            this.fieldName = fieldName;
            this.val = v;
        }

        public Document Document
        {
            get { return document; }
        }

        public Object Value
        {
            get { return val; }
        }

        public string FieldName
        {
            get { return fieldName; }
        }
    }


    /// <summary>
    /// A field whose value is the sum of per-document entries kept by a CalcControl; each add,
    /// remove or change stores the new sum back through SetValue.
    /// </summary>
    public class PageCalcField : PageField
    {
        private Pity.Base.Controls.CalcControl m_calcEdit;
        private readonly Document doc;

        public override List<CalcClass> Elements
        {
            set { m_calcEdit.DataSource = value; }
            get { return m_calcEdit.DataSource; }
        }

        /// <summary>
        /// Reads the sum straight from the control, so it is not clamped or rounded the way
        /// SetValue treats m_value.
        /// </summary>
        public override Object Value
        {
            get
            {
                return m_calcEdit.SumValue;
            }
        }

        /// <summary>
        /// The control is created before Init because Init hands it to m_editControl; "0,00" passes
        /// the comma-separator pass of SetValue and stores 0.0, and then this document's own entry
        /// is added as the main one.
        /// </summary>
        public PageCalcField(Document doc, RectangleF r, Page p, string nr_pola, string opis)
        {
            m_calcEdit = new Pity.Base.Controls.CalcControl(nr_pola, doc);
            m_regex = new Regex("");
            this.doc = doc;
            Init(doc, r, p);
            m_type = FieldType.Calculation;
            SetValue("0,00");
            m_calcEdit.AddValue(doc.GuidDocument, opis, true, nr_pola);
        }

        /// <summary>
        /// Re-storing the sum through SetValue clamps and rounds m_value and raises ValueChanged
        /// for listeners.
        /// </summary>
        public override void AddCalcValue(string guid_doc, string nr_pola,string opis,bool main)
        {
            m_calcEdit.AddValue(guid_doc,opis, main, nr_pola);
            SetValue(m_calcEdit.SumValue);
        }

        public override void RemoveCalcValue(string guid_doc, string nr_pola)
        {
            m_calcEdit.RemoveValue(guid_doc, nr_pola);
            SetValue(m_calcEdit.SumValue);
        }

        /// <summary>
        /// Unlike AddCalcValue, this removes the document's entries without refreshing m_value or
        /// raising ValueChanged.
        /// </summary>
        public void UpdateCalcField(Document main_doc)
        {
            m_calcEdit.RemoveValue(main_doc);
        }

        /// <summary>
        /// m_editControl must be set before base.Init runs; elements is then pointed at the
        /// control's data source list.
        /// </summary>
        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = m_calcEdit;
            base.Init(doc, r, p);
            elements = m_calcEdit.DataSource;
        }

        /// <summary>
        /// The control is read-only only when the attribute is exactly ReadOnly. The height and the
        /// help button position are set after base.EditField so that they take effect last, with
        /// the button placed just below the control.
        /// </summary>
        public override void EditField(float scale)
        {
            m_calcEdit.ReadOnly = m_attribute == FieldAttribute.ReadOnly;
            // The sum is converted as a number, with no text parsing involved.
            m_calcEdit.SumValue = Convert.ToDecimal(Value);
            base.EditField(scale);
            m_calcEdit.Height = 100;
            m_calcEdit.BackColor = SystemColors.Control;
            Rectangle rScale = ScaleRect(scale);
            m_helpButton.Location = new Point(rScale.X, rScale.Y + m_editControl.Height);
            if (m_attribute == FieldAttribute.Normal) m_calcEdit.SetFocus();

        }
        /// <summary>
        /// Clears the scaled rectangle to white and draws the formatted value right-aligned against
        /// its right edge.
        /// </summary>
        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF rScale = m_rect;
            rScale = ScaleRectF(scale);
            float fontSize = GetFontSize(scale);
            float charDest = GetCharOffset(scale);
            string text = ValueFormat();
            StringFormat format = new StringFormat() { Alignment = StringAlignment.Far };

            g.FillRectangle(Brushes.White, rScale);
            g.DrawString(text, new Font("Arial", fontSize, GraphicsUnit.Pixel), Brushes.Black, rScale.Right, rScale.Top, format);
        }
        /// <summary>
        /// The PDF version draws without a background fill and keeps the text 3 units inside the
        /// right edge.
        /// </summary>
        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF rScale = m_rect;
            rScale = ScaleRectF(scale);

            float fontSize = GetXFontSize(scale);

            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            XFont font = new XFont("Arial", fontSize, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;

            string text = ValueFormat();

            XStringFormat format = new XStringFormat() { Alignment = XStringAlignment.Far };
            g.DrawString(text, font, brush, rScale.Right - 3, rScale.Top, format);
        }
        /// <summary>
        /// Changes one entry in the control, then stores the new sum through SetValue.
        /// </summary>
        public override void SetCalcValue(decimal v, string guid_doc, string nr_pola)
        {
            m_calcEdit.SetValue(v, guid_doc, nr_pola);
            SetValue(m_calcEdit.SumValue);
        }
    }

    /// <summary>
    /// A drop-down list field whose stored value is the combo text.
    /// </summary>
    public class PageComboField : PageField
    {
        /// <summary>
        /// Created by its initializer, so it already exists when a constructor calls Init.
        /// </summary>
        protected ComboBoxEx m_combo = new Pity.Base.Controls.ComboBoxEx();
        
        public PageComboField()
        {
        }

        public PageComboField(Document doc, RectangleF r, Page p)
        {
            m_regex = new Regex("");
            Init(doc, r, p);
            m_type = FieldType.Combo;
            SetValue("");
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = m_combo;
            m_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            base.Init(doc, r, p);
        }

        /// <summary>
        /// SelectedValue is matched only in the DropDownList style; after base.EditField the text
        /// is set again from Value.
        /// </summary>
        public override void EditField(float scale)
        {
            if (m_combo.DropDownStyle == ComboBoxStyle.DropDownList)
                m_combo.SelectedValue = Value.ToString();

            m_combo.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
            m_combo.Text = Value.ToString();
        }

        /// <summary>
        /// The base stores the value uppercased (Combo uses the default text branch), but the combo
        /// shows v exactly as passed.
        /// </summary>
        public override void SetValue(object v)
        {
            base.SetValue(v);
            if (v != null)
                m_combo.Text = v.ToString();
        }
    }

    /// <summary>
    /// A field backed by a ComboBoxOpp whose stored value is the Krs of the chosen item or, in the
    /// editable style, the typed text.
    /// </summary>
    public class PageComboOppField : PageField
    {
        /// <summary>
        /// Static, so every instance shares it; the last SetDataSource call that found items
        /// decides what SetDefaultKrs restores.
        /// </summary>
        private static string krs { get;set;}

        [Flags]
        public enum OppAttribute
        {
            Editable = 1,
            List = 2
        };

        /// <summary>
        /// Starts as a fixed list; SetOppAttribute switches the combo to typed entry when the
        /// Editable bit is present.
        /// </summary>
        private OppAttribute m_oppAttribute = OppAttribute.List;
        private Pity.Base.Controls.ComboBoxOpp comboOpp = new Pity.Base.Controls.ComboBoxOpp();

        public PageComboOppField(Document doc, RectangleF r, Page p)
        {
            m_regex = new Regex("");
            Init(doc, r, p);
            m_type = FieldType.Combo;
            SetValue("");
        }

        public void SetOppAttribute(OppAttribute att)
        {
            m_oppAttribute = att;
            if ((m_oppAttribute & OppAttribute.Editable) == OppAttribute.Editable)
                comboOpp.DropDownStyle = ComboBoxStyle.DropDown;
            else
                comboOpp.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// A fresh BindingContext is present while DataSource, ValueMember and DisplayMember are
        /// set, and is cleared afterwards. Selecting index 0 fires comboOpp_SelectedIndexChanged,
        /// which was wired in Init, so comboOpp.Krs holds the first item's KRS before it is stored
        /// and copied into krs.
        /// </summary>
        public void SetDataSource(object dataSource, string displayMember, string valueMember)
        {
            comboOpp.BindingContext = new BindingContext();

            comboOpp.DataSource = dataSource;
            comboOpp.ValueMember = valueMember;
            comboOpp.DisplayMember = displayMember;

            comboOpp.BindingContext = null;

            if (comboOpp.Items.Count > 0)
            {
                comboOpp.SelectedIndex = 0;
                SetValue(comboOpp.Krs);
                krs = comboOpp.Krs;
            }
        }

        /// <summary>
        /// Before any SetDataSource has found items, krs is null, so the text branch of SetValue
        /// leaves the value unchanged but still raises ValueChanged.
        /// </summary>
        public void SetDefaultKrs()
        {
            SetValue(krs);
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = comboOpp;
            comboOpp.SelectedIndexChanged += new EventHandler(comboOpp_SelectedIndexChanged);
            comboOpp.TextChanged += new EventHandler(comboOpp_TextChanged);
            base.Init(doc, r, p);
        }

        /// <summary>
        /// Expects every item to be an OppItem and copies its KRS into the control.
        /// </summary>
        private void comboOpp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboOpp.SelectedItem != null)
            {
                var item = (OppItem)comboOpp.SelectedItem;
                comboOpp.Krs = item.KRS;
            }
        }

        /// <summary>
        /// In the editable style, typed text becomes the control's Krs in place of an item's KRS.
        /// </summary>
        private void comboOpp_TextChanged(object sender, EventArgs e)
        {
            comboOpp.Krs = comboOpp.Text;
        }

        /// <summary>
        /// Looks for the item whose KRS equals the stored value, which SetValue has uppercased, and
        /// shows the raw value as text if none matches.
        /// </summary>
        public override void EditField(float scale)
        {
            foreach (var item in comboOpp.Items)
            {
                var v = item as OppItem;

                if (v.KRS == Value.ToString())
                {
                    comboOpp.SelectedItem = v;
                    break;
                }
            }

            if (comboOpp.SelectedItem == null)
                comboOpp.Text = Value.ToString();

            base.EditField(scale);
        }
    }

    /// <summary>
    /// A country picker whose stored value is the country name; GetCodeNumber turns that name into
    /// the matching code from the database.
    /// </summary>
    public class PageCountryField : PageField
    {
        /// <summary>
        /// Assigned after Init, so it is not yet set while Init runs.
        /// </summary>
        private Document doc;

        private CountryControl contry_control = new CountryControl();

        public PageCountryField(Document doc, RectangleF r, Page p)
        {
            m_regex = new Regex("");
            Init(doc, r, p);
            this.doc = doc;
            m_type = FieldType.String;
            SetValue("");
        }

        /// <summary>
        /// Queries CountryCode rows whose Nazwa equals the stored value and returns the first one's
        /// Skrot; an empty value, no match or any exception gives an empty string.
        /// </summary>
        public string GetCodeNumber(PitScan.Business.ContextApp context)
        {
            try
            {
                if (string.IsNullOrEmpty(m_value.ToString()))
                    return string.Empty;

                CountryCode code = context.SessionDb.Query<CountryCode>().Where(g => g.Nazwa.Equals(m_value.ToString())).FirstOrDefault();

                if (code != null)
                    return code.Skrot;

                return "";

            }
            catch
            {
                return string.Empty;
            }
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = contry_control;
            contry_control.krajEdit.EditValueChanged += KrajEdit_EditValueChanged;
            base.Init(doc, r, p);
        }

        /// <summary>
        /// A selected CountryCode row stores its Nazwa, uppercased by the base SetValue. A cleared
        /// editor stores an empty string, and any other change leaves the value unchanged.
        /// </summary>
        private void KrajEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!(contry_control.krajEdit.GetSelectedDataRow() is CountryCode country))
            {
                if (contry_control.krajEdit.EditValue == null)
                {
                    this.SetValue(string.Empty);
                }
            }
            else
            {
                this.SetValue(country.Nazwa);
            }
        }

        /// <summary>
        /// The control is enabled and focused only when the attribute is exactly Normal.
        /// </summary>
        public override void EditField(float scale)
        {
            contry_control.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
            if (contry_control.Enabled)
                contry_control.SetFocus();
        }
        /// <summary>
        /// Runs only for an empty value with validation switched on. For Spadek and
        /// ZdarzeniaPrawne, the second character of Name picks a row: with '2', an empty country
        /// fails only when "D2.1" (or "D2.22") holds text, and a non-digit there makes
        /// Convert.ToInt32 throw. Any other document type always rejects an empty country.
        /// </summary>
        protected override void Validate(String input)
        {
            if (!string.IsNullOrEmpty(Value.ToString()))
                return;

            if (!validate_field)
                return;

            switch (doc.DocType)
            {
                case DocType.Spadek:
                    int x = Convert.ToInt32(Name[1].ToString());
                    if (!string.IsNullOrEmpty(doc.ToString(string.Format("D{0}.1", x))))
                    {
                        throw new Exception("Wybierz właściwy kraj\n\nAby wyjść naciśnij klawisz Esc");
                    }
                    break;
                case DocType.ZdarzeniaPrawne:
                    int z = Convert.ToInt32(Name[1].ToString());
                    if (!string.IsNullOrEmpty(doc.ToString(string.Format("D{0}.22", z))))
                    { 
                        throw new Exception("Wybierz właściwy kraj " + z + "\n\nAby wyjść naciśnij klawisz Esc");
                    }
                    break;
                default:
                    throw new Exception("Wybierz właściwy kraj\n\nAby wyjść naciśnij klawisz Esc");
            }
        }

        /// <summary>
        /// The control receives the original, non-uppercased v, and only when it is non-empty, so
        /// clearing the field leaves the control's selection in place.
        /// </summary>
        public override void SetValue(object v)
        {
            base.SetValue(v);
            if (!string.IsNullOrEmpty(v.ToString()))
            {
                contry_control.SetValue(v);
            }
        }
    }

    /// <summary>
    /// A numeric text field shown with two fixed decimals; the Up and Down keys are swallowed.
    /// </summary>
    public class PageCurrencyField : PageDoubleField
    {
        public PageCurrencyField(Document doc, RectangleF r, Page p, String regex)
            : base(doc, r, p, regex)
        {
            m_type = FieldType.Currency;
            double x = 0;
            SetValue(x);
        }

        public PageCurrencyField(Document doc, RectangleF r, Page p)
            : base(doc, r, p)
        {
            m_type = FieldType.Currency;
            double x = 0;
            SetValue(x);
        }

        /// <summary>
        /// The numeric "f2" mask shows values with two decimals both while editing and while
        /// displaying, and is applied after base.Init has set up m_txt.
        /// </summary>
        protected override void Init(Document doc, RectangleF r, Page p)
        {
            base.Init(doc,r,p);

            m_txt.Properties.Mask.EditMask = "f2";
            m_txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            m_txt.Properties.Mask.UseMaskAsDisplayFormat = true;

            m_txt.KeyDown += M_txt_KeyDown;
        }

        /// <summary>
        /// Marking Up and Down as handled keeps the editor from acting on those keys.
        /// </summary>
        private void M_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// A date field typed through a dd-MM-yyyy mask and drawn one character per box.
    /// </summary>
    public class PageDate2Field : PageDateEditField
    {
        public PageDate2Field(Document doc, RectangleF r, Page p)
            : base(doc, r, p)
        {
            m_type = FieldType.Date;
            m_strValidationErrorMessage = "Wpisz datę dd-mm-rrrr\n\nAby wyjść naciśnij klawisz Esc";
            m_date.Properties.Mask.EditMask = "dd-MM-yyyy";
            m_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            m_date.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Each character goes into its own cell with the step truncated to an int: a step of 14.7
        /// becomes 14, so the third character (i = 2) sits at Left + 1 + 28, lowered by 10 units.
        /// </summary>
        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF rScale = m_rect;
            rScale = ScaleRectF(scale);
            float fontSize = GetXFontSize(scale);
            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            XFont font = new XFont("Arial", fontSize, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;
            float charDest = GetCharOffset(scale) - 2;
            string text = ValueFormat();
            for (int i = 0; i < text.Length; i++)
            {
                g.DrawString(text[i].ToString(), font, brush, 1 + rScale.Left + (i * (int)charDest), rScale.Top + 10);
            }
        }
        /// <summary>
        /// The screen version narrows the step by 6 instead of 2 and adds no offsets.
        /// </summary>
        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF rScale = m_rect;
            rScale = ScaleRectF(scale);
            float fontSize = GetFontSize(scale);
            float charDest = GetCharOffset(scale) - 6;
            string text = ValueFormat();
            for (int i = 0; i < text.Length; i++)
            {
                g.DrawString(text[i].ToString(), new Font("Arial", fontSize, GraphicsUnit.Pixel), Brushes.Black, rScale.Left + (i * (int)charDest), rScale.Top);
            }
        }

        /// <summary>
        /// After the base stores the value, the editor is moved to the same date only when v is
        /// exactly dd-MM-yyyy; any other input leaves the editor unchanged.
        /// </summary>
        public override void SetValue(object v)
        {
            base.SetValue(v);
            DateTime dt;
            if (DateTime.TryParseExact(v.ToString(), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                m_date.DateTime = dt;
            }
        }
    }

    public class PageDateEditField : PageField
    {
        /// <summary>
        /// The date the page shows: the stored value, which CopyValue fills without the editor,
        /// or else the editor's date.
        /// </summary>
        public DateTime DateValue
        {
            get
            {
                DateTime dt;
                return DateTime.TryParseExact(System.Convert.ToString(m_value), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt : m_date.DateTime;
            }
        }

        /// <summary>
        /// Initialized in its declaration, so it exists before the base constructor runs.
        /// </summary>
        protected DateEdit m_date = new DateEdit();

        /// <summary>
        /// A null EditValue with empty NullText shows a blank editor; SetValue("") fails the
        /// dd-MM-yyyy parse and stores the empty string.
        /// </summary>
        public PageDateEditField(Document doc, RectangleF r, Page p) : base(doc, r, p, "")
        {
            kategoria = Kategoria.DataUrodzenia;
            m_type = FieldType.Date;
            m_date.EditValue = null;
            m_date.Properties.NullText = string.Empty;
            SetValue("");
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = m_date;
            base.Init(doc, r, p);
        }

        /// <summary>
        /// The date editor can be used only when the attribute is exactly Normal.
        /// </summary>
        public override void EditField(float scale)
        {
            m_date.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
        }
    }

    /// <summary>
    /// A text field holding a number, drawn right-aligned; its default pattern allows 1 to 8 digits
    /// and an optional comma with up to two decimals, so "12345678,90" matches and "1.5" does not.
    /// </summary>
    public class PageDoubleField : PageTextField
    {
        public PageDoubleField(Document doc, RectangleF r, Page p, String regex)
            : base(doc, r, p, regex)
        {
            // Both constructors set the Currency type and store 0.0 through SetValue.
            m_type = FieldType.Currency;
            double x = 0;
            SetValue(x);
        }

        public PageDoubleField(Document doc, RectangleF r, Page p)
            : base(doc, r, p, "^[0-9]{1,8}([,][0-9]{0,2})?$")
        {
            m_type = FieldType.Currency;
            double x = 0;
            SetValue(x);
        }

        /// <summary>
        /// Right-aligns the text 3 units inside the right edge with no background fill.
        /// </summary>
        protected override void FieldXDraw(XGraphics g, float scale)
        {
            RectangleF rScale = m_rect;
            rScale = ScaleRectF(scale);

            float fontSize = GetXFontSize(scale);

            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            XFont font = new XFont("Arial", fontSize, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;

            string text = ValueFormat();

            XStringFormat format = new XStringFormat() { Alignment = XStringAlignment.Far };
            g.DrawString(text, font, brush, rScale.Right - 3, rScale.Top, format);
        }
        /// <summary>
        /// Clears the scaled rectangle to white before drawing the text right-aligned.
        /// </summary>
        protected override void FieldDraw(Graphics g, float scale)
        {
            RectangleF rScale = m_rect;
            rScale = ScaleRectF(scale);
            float fontSize = GetFontSize(scale);
            float charDest = GetCharOffset(scale);
            string text = ValueFormat();
            StringFormat format = new StringFormat() { Alignment = StringAlignment.Far };

            g.FillRectangle(Brushes.White, rScale);
            g.DrawString(text, new Font("Arial", fontSize, FontStyle.Regular, GraphicsUnit.Pixel), Brushes.Black, rScale.Right, rScale.Top, format);
        }

        /// <summary>
        /// Converts m_value back to a double using the current culture for both formatting and
        /// parsing, so a stored double round-trips; text that does not parse returns 0.
        /// </summary>
        public override object Value
        {
            get
            {
                double tmp;
                Double.TryParse(Convert.ToString(m_value), out tmp);
                return tmp;
            }
        }
    }

}
