/*
 * Defines a form field that sits at a rectangle on a document page, renders its formatted value
 * either to a GDI+ Graphics or to a PdfSharp XGraphics, and lets the user edit it in place on a
 * PagePanel. EditField places the edit control, a "?" button, any added ZestawSimpleButton items
 * and optionally a "Wpisz ręcznie" check over the field, then snapshots the text. UpdateField
 * validates changed text, copies the control's value back through SetValue according to the
 * control's exact type, and clears the panel. Escape ends editing without storing anything. Init
 * subscribes to events on m_editControl, so that control must already exist when Init runs, and
 * SetFieldPanel must be called before editing. The subclasses draw grid cells character by
 * character, mask a postal code, or validate and draw a NIP with a checksum.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Pity.Base;
using Pity.Base.Classes;
using Pity.Base.Controls;
using Pity.Base.Documents;
using Bitmap = System.Drawing.Bitmap;
using Brushes = System.Drawing.Brushes;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Graphics = System.Drawing.Graphics;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Region = System.Drawing.Region;

using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;


using Control = System.Windows.Forms.Control;
using ListBox = System.Windows.Forms.ListBox;
using TextBox = Pity.Base.Controls.TextBoxEx;

namespace Pity {
    public class PageField : Field {
        #region atrybuty
        protected List<CalcClass> elements = new List<CalcClass>();
        /// <summary>
        /// When false, UserInputValidate returns at once and no input check or regex match is done
        /// for this field.
        /// </summary>
        protected bool validate_field = true;

        protected bool show_rect = true;
        protected string placeholder = string.Empty;

        private PagePanel m_panel = null;

        public PagePanel Panel => m_panel;
        public Document Document => m_document;
        public bool ShowRect => show_rect;
        public bool ValidateField { get => validate_field; set => validate_field = value; }

        public string Placeholder { get => placeholder; set => placeholder = value; }
        public bool AddUserEditCheck { get; set; } = false;
        /// <summary>
        /// When false, Draw and XDraw skip the field entirely, whatever its value.
        /// </summary>
        public bool Visible {
            get => m_bFieldVisible;
            set => m_bFieldVisible = value;
        }

        /// <summary>
        /// Cleared while the "Wpisz ręcznie" check is ticked and set again when it is unticked;
        /// LoadIsCalculate sets it directly as well.
        /// </summary>
        public bool IsCaclulate { get; set; } = true;




        #endregion
        #region atrybuty

        // edycja
        protected Kategoria kategoria;
        protected Page m_page = null;
        /// <summary>
        /// Held before scaling; ScaleRectF and ScaleRect divide every component by the scale factor
        /// to get drawing or control coordinates.
        /// </summary>
        protected RectangleF m_rect = Rectangle.Empty;
        /// <summary>
        /// Text of the edit control captured at the end of EditField; UpdateField runs validation
        /// only when the current text differs from it.
        /// </summary>
        private string m_strOldText;
        protected Control m_editControl = null;
        private bool m_bFieldVisible = true;
        protected SimpleButton m_helpButton = new SimpleButton();
        protected SimpleButton m_calculateButton = new SimpleButton();
        /// <summary>
        /// Created by Init, positioned by EditField 25 pixels above the field, and added to the
        /// panel only when AddUserEditCheck is true.
        /// </summary>
        protected ZestawCheckEdit user_edit_check;
        /// <summary>
        /// Laid out in one row under the edit control by ShowButtonsCollection and searched by
        /// CaclName in FindButtonForField and GetFieldButton.
        /// </summary>
        private List<ZestawSimpleButton> m_buttonsCollection = new List<ZestawSimpleButton>();
        private List<ZestawCheckEdit> m_checkCollection = new List<ZestawCheckEdit>();

        public System.Windows.Forms.Control EditControl {
            get => m_editControl;
        }


        protected string m_strValidationErrorMessage = "Nieprawidłowy format danych";
        public string ValidationErrorMessage { get => m_strValidationErrorMessage; set => m_strValidationErrorMessage = value; }

        /// <summary>
        /// Saved by EditField so that Check_CheckedChanged can lay the editor out again at the same
        /// scale.
        /// </summary>
        protected float m_lastScaleFactor;
        /// <summary>
        /// Set true at the end of EditField and false by Escape, CancelEdit and a successful
        /// UpdateField; while true, EditField only repositions controls instead of adding them
        /// again.
        /// </summary>
        protected bool m_bInEditState;
        public bool InEditState => m_bInEditState;



        #endregion



        /// <summary>
        /// Forwards to the document only when a document is attached, the tag is non-empty and the
        /// value is non-null; otherwise the call does nothing.
        /// </summary>
        protected override void UpdateTagFields(string tag, object v) {
            if (m_document != null && !string.IsNullOrEmpty(tag) && v != null)
                m_document.UpdateTagFields(tag, v);
        }

        public virtual List<CalcClass> Elements {
            get { return elements; }
            set { elements = value; }
        }

        public virtual void AddCalcValue(string guid_doc, string nr_pola, string opis, bool main) {

        }
        public virtual void RemoveCalcValue(string guid_doc, string nr_pola) {

        }

        #region konstruktory
        /// <summary>
        /// Init is not called here, so document, page, rectangle, buttons and edit control handlers
        /// stay unset by this constructor.
        /// </summary>
        public PageField() {
            kategoria = Kategoria.NieDotyczy;
        }


        /// <param name="regex">wyrażenie regularne
        /// sprawdza czy wartość z edytowanej kontrolki jest właściwa  i zwraca informację odnośnie błędu
        /// </param>
        public PageField(string regex) {
            kategoria = Kategoria.NieDotyczy;
            m_regex = new Regex(regex);
        }

        /// <param name="doc">Document</param>
        /// <param name="r">gdzie pole ma być umieszczone</param>
        /// <param name="p">strona na której pole ma się pokazać</param>
        /// <param name="regex">wyrażenie regularne</param>
        protected PageField(Document doc, RectangleF r, Page p, string regex) {
            // The regex is compiled before Init, so a malformed pattern throws before any event
            // handler is attached.
            m_regex = new Regex(regex);
            Init(doc, r, p);
        }

        /// <param name="doc">Document</param>
        /// <param name="r">gdzie pole ma być umieszczone</param>
        /// <param name="p">strona na której pole ma się pokazać</param>
        /// <param name="regex">wyrażenie regularne</param>
        protected PageField(Document doc, RectangleF r, Page p, string regex, Kategoria kategoria) {
            m_regex = new Regex(regex);
            Init(doc, r, p, kategoria);
            // This Init overload attaches only the KeyDown handler, so fields built through this
            // constructor get no KeyUp, TextChanged or Enter handling from this class.
            this.kategoria = kategoria;
        }
        #endregion

        /// <summary>
        /// ustaw panel na którym pola mogą być edytowane
        /// </summary>
        /// <param name="panel"></param>
        public void SetFieldPanel(PagePanel panel) {
            m_panel = panel;
        }

        /// <summary>
        /// zwróć rectangle przeskalowany do podanego parametru skali
        /// </summary>
        /// <param name="scale"></param>
        /// <returns></returns>
        public RectangleF ScaleRectF(float scale) {

            // Every component is divided by the scale; for example m_rect (200, 100, 400, 50) at
            // scale 2 gives (100, 50, 200, 25).
            RectangleF r = new RectangleF();

            float s_pos_x = m_rect.X / scale;
            float s_pos_y = m_rect.Y / scale;

            float s_size_x = m_rect.Width / scale;
            float s_size_y = m_rect.Height / scale;

            r.X = s_pos_x;
            r.Y = s_pos_y;

            r.Width = s_size_x;
            r.Height = s_size_y;

            return r;
        }


        /// <summary>
        /// Same division as ScaleRectF, but each result is truncated toward zero when cast to int,
        /// so 101 / 2 = 50.5 becomes 50.
        /// </summary>
        public Rectangle ScaleRect(float scale) {

            Rectangle r = new Rectangle();
            float s_pos_x = m_rect.X / scale;
            float s_pos_y = m_rect.Y / scale;

            float s_size_x = m_rect.Width / scale;
            float s_size_y = m_rect.Height / scale;

            r.X = (int)s_pos_x;
            r.Y = (int)s_pos_y;

            r.Width = (int)s_size_x;
            r.Height = (int)s_size_y;

            return r;
        }

        /// <summary>
        /// Screen font size in pixels, 17 divided by the scale; at scale 2 this gives 8.5.
        /// </summary>
        protected float GetFontSize(float scale) {

            float f_size = 17;
            return f_size / scale;
        }
        /// <summary>
        /// PDF font size, 19.5 divided by the scale, so PDF text is drawn slightly larger than
        /// screen text at the same scale.
        /// </summary>
        protected float GetXFontSize(float scale) {

            float f_size = 19.5f;
            return f_size / scale;
        }



        /// <summary>
        /// Horizontal distance between character cells in grid fields, 29.407 divided by the scale;
        /// subclasses can override it.
        /// </summary>
        protected virtual float GetCharOffset(float scale) {
            float f_size = 29.407f;
            return f_size / scale;
        }


        /// <summary>
        /// Draws the whole formatted value with Arial and Unicode encoding through XTextFormatter,
        /// which wraps the text inside the scaled rectangle.
        /// </summary>
        protected virtual void FieldXDraw(XGraphics g, float scale) {



            //rysowanie pola
            RectangleF r = m_rect; r = ScaleRectF(scale);

            float f_size = GetXFontSize(scale);

            var options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            //Now we create font object directly within a normal graphical method
            var f = new XFont("Arial", f_size, XFontStyleEx.Regular, options);
            XBrush b = XBrushes.Black;
            var stringFormat = XStringFormats.TopLeft;
            stringFormat.Alignment = XStringAlignment.Near;
            stringFormat.LineAlignment = XLineAlignment.Near;
            string formated_value = ValueFormat();

            var formatter = new XTextFormatter(g);

            formatter.DrawString(formated_value, f, b, new XRect(r.X, r.Y, r.Width, r.Height));


        }

        /// <summary>
        /// Draws the formatted value into the scaled rectangle with a font sized in pixels, so GDI+
        /// wraps and clips it to that rectangle.
        /// </summary>
        protected virtual void FieldDraw(Graphics g, float scale) {



            //rysowanie pola
            RectangleF r = m_rect; r = ScaleRectF(scale);

            float f_size = GetFontSize(scale);

            g.DrawString(ValueFormat(), new Font("Arial", f_size, GraphicsUnit.Pixel), Brushes.Black, r);

        }

        /// <summary>
        /// An empty formatted value draws nothing; numeric types still draw because zero formats as
        /// "0,00" rather than as an empty string.
        /// </summary>
        public void XDraw(XGraphics g, float scale) {
            //tylko eksportowac pole jesli istnieje wartość wsadowa
            if (m_bFieldVisible && (ValueFormat().Length > 0))
                FieldXDraw(g, scale);
        }

        public void Draw(Graphics g, float scale) {
            //tylko eksportowac pole jesli istnieje wartość wsadowa
            if (m_bFieldVisible && (ValueFormat().Length > 0))
                FieldDraw(g, scale);
        }

        /// <summary>
        /// The offset is multiplied by the scale because FieldDraw divides m_rect by the scale
        /// again; offsetX 10 at scale 2 shifts m_rect by 20, which is drawn 10 pixels to the right.
        /// m_rect is restored afterwards so that repeated calls don't accumulate the offset.
        /// </summary>
        public void Draw(Graphics g, float scale, float offsetX, float offsetY) {
            //tylko eksportowac pole jesli istnieje wartość wsadowa
            if (m_bFieldVisible && (ValueFormat().Length > 0)) {
                RectangleF rStore = m_rect;
                float o_x = scale * offsetX;
                float o_y = scale * offsetY;
                m_rect.Offset(o_x, o_y);
                FieldDraw(g, scale);
                m_rect = rStore;
                // Set after drawing, so it affects only later text drawn on the same Graphics.
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            }
        }

        /// <summary>
        /// Only a nonzero double or a non-empty string counts as filled; a value of any other type,
        /// such as an int or a bool, is reported as empty.
        /// </summary>
        public bool IsEmpty() {
            bool empty = true;

            if (this.m_value.GetType() == typeof(double) && (double)this.m_value != 0) empty = false;
            if (this.m_value.GetType() == typeof(string) && !string.IsNullOrEmpty(this.m_value.ToString())) empty = false;


            return empty;
        }




        #region obsługa zdarzeń
        /// <summary>
        /// Dots are turned into commas before matching, so "12.50" is tested as "12,50". A mismatch
        /// is reported by throwing with m_strValidationErrorMessage, which callers catch to show
        /// the message.
        /// </summary>
        protected virtual void Validate(string input) {

            input = input.Replace(".", ",");


            if (!m_regex.Match(input).Success)
                throw new Exception(m_strValidationErrorMessage);
        }

        /// <summary>
        /// Obligatory fields are always checked, NotRequired fields only when something was typed,
        /// and any other attribute is never checked. An empty tagged field first gets a specific
        /// message chosen by its tag prefix for "Podatnik" or "Malzonek"; county, commune, post
        /// office and voivodeship are demanded only when that person's Country field reports "PL".
        /// </summary>
        public void UserInputValidate(string input) {
            if (validate_field == false)
                return;

            if ((m_attribute == FieldAttribute.Obligatory) || ((m_attribute == FieldAttribute.NotRequired) && !string.IsNullOrEmpty(input))) {
                if (!string.IsNullOrEmpty(m_tag)) {
                    if (string.IsNullOrEmpty(input)) {
                        string[] osoby = new string[] { "Podatnik", "Malzonek" };
                        foreach (string os in osoby) {
                            string value="";
                            PageCountryField pokCountry=null;
                            try {
                                // Any failure here, including a tag field of another type, is
                                // swallowed and leaves value empty, which skips the PL-only
                                // checks.
                                pokCountry = (PageCountryField)m_document.GetTagField(os + ".Country");
                                if (pokCountry != null)
                                    value = pokCountry.GetCodeNumber(this.Context);
                            } catch {

                            }

                            // StartsWith is used, so any tag that begins with the prefix, for
                            // example one with a longer suffix, gets the same message.
                            if (m_tag.StartsWith($"{os}.Name")) throw new Exception($"Wpisz nazwisko");
                            if (m_tag.StartsWith($"{os}.Surname")) throw new Exception($"Wpisz imię");
                            if (m_tag.StartsWith($"{os}.BirdthDate")) throw new Exception($"Wpisz datę urodzenia dd-mm-rrrr");
                            if (m_tag.StartsWith($"{os}.NrDomu")) throw new Exception($"Wpisz nr domu");
                            if (m_tag.StartsWith($"{os}.City")) throw new Exception($"Wpisz miejscowość");

                            if (!string.IsNullOrEmpty(value) && value == "PL") {
                                if (m_tag.StartsWith($"{os}.Powiat")) throw new Exception($"Wpisz powiat");
                                if (m_tag.StartsWith($"{os}.Gmina")) throw new Exception($"Wpisz gminę");
                                if (m_tag.StartsWith($"{os}.Poczta")) throw new Exception($"Wpisz pocztę");
                                if (m_tag.StartsWith($"{os}.Wojewodztwo")) throw new Exception($"Wybierz województwo");
                            }
                        }
                    }
                }
                // Also reached for empty input that matched no tag message, so the regex alone
                // decides whether an empty value is accepted.
                Validate(input);
            }

        }


        #endregion


        #region operacje
        /// <summary>
        /// Display and export format. The numeric types use "N" with a comma decimal separator and
        /// no grouping, so 1234.5 becomes "1234,50". ShortCurrency uses "G" in the current culture,
        /// NrRef is lowercased, and every other type has only "\n" characters removed.
        /// </summary>
        protected string ValueFormat() {
            NumberFormatInfo nfi = new NumberFormatInfo() {
                NumberGroupSeparator = "",
                NumberDecimalSeparator = ","
            };
            string format;
            switch (m_type) {

                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.SignedCurrency:
                case FieldType.Calculation:
                    format = Convert.ToDouble(Value).ToString("N", nfi);
                    break;
                case FieldType.ShortCurrency:
                    format = Convert.ToDouble(Value).ToString("G");
                    break;
                case FieldType.NrRef:
                    format = Value.ToString().ToLower();
                    break;
                default:
                    format = string.Format("{0}", Value);
                    format = format.Replace("\n", "");
                    break;

            }

            return format;
        }

        /// <summary>
        /// Edit format. The numeric types use "F2" in the current culture, which gives two decimals
        /// and no grouping. Calculation falls into the default branch here, unlike in ValueFormat.
        /// </summary>
        public string EditValueFormat() {
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberGroupSeparator = " ";
            nfi.NumberDecimalSeparator = ",";

            string format;
            switch (m_type) {
                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.SignedCurrency:
                    format = Convert.ToDouble(m_value).ToString("F2");
                    break;
                case FieldType.ShortCurrency:
                    format = Convert.ToDouble(Value).ToString("G");
                    break;
                default:
                    format = string.Format("{0}", m_value);
                    break;

            }

            return format;

        }

        /// <summary>
        /// Stores the document, page and rectangle, keeps the "?" and "W" buttons out of the tab
        /// order, creates the manual-entry check, and then subscribes to events on m_editControl,
        /// which must be non-null by this point.
        /// </summary>
        protected virtual void Init(Document doc, RectangleF r, Page p) {
            m_document = doc;
            m_page = p;
            m_rect = r;
            m_helpButton.TabStop = false;
            m_helpButton.Text = "?";
            m_helpButton.Click += HelpButton_Click;


            m_calculateButton.TabStop = false;
            m_calculateButton.Text = "W";


            user_edit_check = AddCheckEdit(this);

            m_editControl.KeyDown += EditControl_KeyDown;
            m_editControl.KeyUp += EditControl_KeyUp;
            m_editControl.TextChanged += EditControl_TextChange;

            m_editControl.Enter += M_editControl_Enter;
        }

        /// <summary>
        /// Re-entrancy guard, true only while M_editControl_Enter is inside its own Select call.
        /// </summary>
        private bool m_bSelecting;

        private void M_editControl_Enter(object sender, EventArgs e) {
            // Mono raises Enter again from inside Select, so the nested call is skipped.
            if (m_bSelecting) return;
            m_bSelecting = true;
            try {
                m_editControl.Select();
            } finally {
                m_bSelecting = false;
            }
        }

        /// <summary>
        /// Same set-up as the three-argument Init except for the handlers: only KeyDown is
        /// subscribed here.
        /// </summary>
        protected virtual void Init(Document doc, RectangleF r, Page p, Kategoria kategoria) {
            m_document = doc;
            m_page = p;
            m_rect = r;
            m_helpButton.TabStop = false;
            m_helpButton.Text = "?";
            m_helpButton.Click += HelpButton_Click;


            m_calculateButton.TabStop = false;
            m_calculateButton.Text = "W";


            user_edit_check = AddCheckEdit(this);


            m_editControl.KeyDown += EditControl_KeyDown;
        }

        /// <summary>
        /// Clears the error mark and the edit state but leaves the controls on the panel; m_panel
        /// must be set.
        /// </summary>
        public void CancelEdit() {

            m_panel.SetError(m_editControl, "");
            m_bInEditState = false;
        }

        /// <summary>
        /// Escape moves focus to the panel's parent, removes every control from the panel and
        /// repaints it. SetValue is not called, so the stored value stays as it was before editing.
        /// </summary>
        private void EditControl_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Escape) {
                m_panel.Parent.Focus();
                m_panel.Controls.Clear();
                m_panel.Invalidate();
                m_bInEditState = false;
                m_panel.SetError(m_editControl, "");

            }
        }
        /// <summary>
        /// Backspace that empties the box puts a zero back, "0,00" for Currency and "0" for
        /// ShortCurrency, and selects all so the next keystroke replaces it. The type check is
        /// exact, so subclasses of TextBoxEx are not selected.
        /// </summary>
        private void EditControl_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back && m_editControl.Text=="") {
                if (this.m_type==FieldType.Currency)
                    m_editControl.Text = "0,00";
                if (this.m_type == FieldType.ShortCurrency)
                    m_editControl.Text = "0";
                if (m_editControl.GetType() == typeof(TextBox)) {

                    ((TextBox)m_editControl).SelectAll();
                }
            }
        }
        /// <summary>
        /// For Nip and NipPesel fields typed dashes are stripped at once and the caret is moved to
        /// the end; any exception is swallowed.
        /// </summary>
        private void EditControl_TextChange(object sender, EventArgs e) {
            try {
                if (m_type == FieldType.NipPesel || m_type == FieldType.Nip) {
                    if (m_editControl.GetType() == typeof(TextBox)) {
                        m_editControl.Text = m_editControl.Text.Replace("-", "");
                        ((TextBox)m_editControl).SelectionStart = m_editControl.Text.Length;
                    }
                }
            } catch {

            }
        }


        #endregion

        private void HelpButton_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Returns every button whose CaclName matches, in insertion order, or an empty list;
        /// GetFieldButton returns only the first match or null.
        /// </summary>
        private List<ZestawSimpleButton> FindButtonForField(string calc_name) {
            List<ZestawSimpleButton> btn_list = new List<ZestawSimpleButton>();
            foreach (ZestawSimpleButton btn in m_buttonsCollection) {
                if (btn.CaclName == calc_name) {
                    btn_list.Add(btn);
                }
            }
            return btn_list;
        }

        /// <summary>
        /// Does nothing unless editing. A validation failure reselects the control and rethrows,
        /// leaving m_bInEditState true so the editor stays open. Otherwise the value is read
        /// according to the control's exact type; a control of any other type stores nothing. The
        /// document then validates the field and the panel is cleared.
        /// </summary>
        public void UpdateField() {
            if (m_bInEditState) {

                try {
                    if (m_strOldText != m_editControl.Text) {
                        UserInputValidate(m_editControl.Text);
                    }
                } catch {
                    m_editControl.Select();
                    throw;
                }


                Type editType = m_editControl.GetType();
                if (editType == typeof(ItemSelector)) {
                    ItemSelector c = (ItemSelector)m_editControl;
                    SetValue(c.m_comboBox.Text);
                } else if (editType == typeof(TextBoxEx)) {
                    TextEdit t = (TextEdit)m_editControl;
                    SetValue(t.Text);
                } else if (editType == typeof(ComboBoxEx)) {
                    System.Windows.Forms.ComboBox c = (System.Windows.Forms.ComboBox)m_editControl;
                    SetValue(c.Text);
                } else if (editType == typeof(CheckBoxEx)) {
                    System.Windows.Forms.CheckBox c = (System.Windows.Forms.CheckBox)m_editControl;
                    SetValue(c.Checked);
                } else if (editType == typeof(ComboBoxOpp)) {
                    ComboBoxOpp c = (ComboBoxOpp)m_editControl;
                    SetValue(c.Krs);
                } else if (editType == typeof(CalcControl)) {
                    CalcControl c = (CalcControl)m_editControl;
                    SetValue(c.SumValue);
                } else if (editType == typeof(DateEdit)) {
                    DateEdit c = (DateEdit)m_editControl;
                    // An unset date (DateTime.MinValue) leaves the stored value untouched; any
                    // other date is stored as text in "dd-MM-yyyy" form.
                    if (c.DateTime != DateTime.MinValue) {
                        SetValue(c.DateTime.ToString("dd-MM-yyyy"));
                    }
                }


                if (Document != null)
                    m_document.Validate(this, true);

                // Closes the editor like Escape does, but without invalidating the panel.
                if (m_panel != null) {
                    m_panel.Parent.Focus();
                    m_panel.Controls.Clear();
                    m_panel.SetError(m_editControl,"");
                }
                m_bInEditState = false;
            }
        }

        public void AddButton(ZestawSimpleButton btn) {
            m_buttonsCollection.Add(btn);
        }
        public void AddCheckEdit(ZestawCheckEdit btn) {
            m_checkCollection.Add(btn);
        }

        /// <summary>
        /// Buttons go in one row under the edit control, starting 21 pixels right of its left edge
        /// (after the 20-pixel help button and a 1-pixel gap); with r.X 100 and widths 30 and 40
        /// they land at x 121 and 152.
        /// </summary>
        private void ShowButtonsCollection(Rectangle r) {
            int offsetX = 0;
            for (int i = 0; i < m_buttonsCollection.Count; i++) {
                m_buttonsCollection[i].Location = new Point(r.X + 21 + offsetX, r.Y + m_editControl.Height);
                offsetX = offsetX + m_buttonsCollection[i].Width + 1;
                m_panel.Controls.Add(m_buttonsCollection[i]);
            }

        }

        /// <summary>
        /// przygotuj kontrolki edycyjne na pasku podanym r[0]
        /// </summary>
        /// <param name="scale"></param>
        public virtual void EditField(float scale) {
            // The scaled rectangle is grown by 1 pixel on every side, so (50, 50, 200, 25) becomes
            // (49, 49, 202, 27). Controls are added only when not already editing, so a repeat
            // call from Check_CheckedChanged just moves them. The text snapshot is taken after
            // Select.
            m_lastScaleFactor = scale;
            Rectangle r = ScaleRect(scale);
            r.Inflate(1, 1);

            m_editControl.Location = r.Location;
            m_editControl.Width = r.Width;
            m_editControl.Height = r.Height;

            if (m_panel != null && m_bInEditState == false) {
                m_panel.Controls.Add(m_editControl);
                m_panel.Controls.Add(m_helpButton);

                if (AddUserEditCheck) {
                    m_panel.Controls.Add(user_edit_check);
                }
                ShowButtonsCollection(r);
            }

            if (m_panel != null) {
                //odrysuj panel
                m_panel.Invalidate(r);
            }


            // Help and "W" buttons are 20 by 20 pixels, placed side by side just below the edit
            // control.
            m_helpButton.Location = new Point(r.X, r.Y + m_editControl.Height);
            m_helpButton.Height = 20;
            m_helpButton.Width = 20;


            m_calculateButton.Location = new Point(r.X + m_helpButton.Width, r.Y + m_editControl.Height);
            m_calculateButton.Height = 20;
            m_calculateButton.Width = 20;

            user_edit_check.Location = new Point(r.X, r.Y - 25);
            // Links the edit control back to this field instance.
            m_editControl.Tag = this;
            m_editControl.Select();
            m_bInEditState = true;

            m_strOldText = m_editControl.Text;

            // When the edit control is disabled, focus is sent to the panel's parent instead of
            // staying with it.
            if (m_panel != null && m_editControl.Enabled == false) {
                m_panel.Parent.Focus();
            }
        }

        public ZestawSimpleButton GetFieldButton(string calc_name) {
            return m_buttonsCollection.FirstOrDefault(z => z.CaclName == calc_name);
        }

        /// <summary>
        /// Each call makes a new check named after the given field and hooks it to this field's
        /// Check_CheckedChanged handler.
        /// </summary>
        protected ZestawCheckEdit AddCheckEdit(PageField pageField) {
            ZestawCheckEdit check = new ZestawCheckEdit() { Height = 20, Width = 110, Text = "Wpisz ręcznie", Name = pageField.Name };

            check.CheckedChanged += Check_CheckedChanged;
            return check;
        }

        /// <summary>
        /// If this changes Checked, Check_CheckedChanged also runs and sets Attribute; calculate
        /// false ticks the box and makes the field Obligatory.
        /// </summary>
        public void LoadIsCalculate(bool calculate) {
            IsCaclulate = calculate;
            user_edit_check.Checked = !calculate;
        }

        /// <summary>
        /// Ticked means manual entry: the field becomes Obligatory and calculation is off. Unticked
        /// makes it Optional with calculation on. While editing, the editor is laid out again at
        /// the last scale.
        /// </summary>
        private void Check_CheckedChanged(object sender, EventArgs e) {
            CheckEdit check = (CheckEdit)sender;


            if (check.Checked) {
                //wpisz ręcznie dlatego zablokuj logiczny algorytm na tym polu
                Attribute = FieldAttribute.Obligatory;

                IsCaclulate = false;
            } else {
                Attribute = FieldAttribute.Optional;

                IsCaclulate = true;
            }
            //przerysuj pole za jednym razem to wszystko ma działać
            if (m_bInEditState)
                EditField(m_lastScaleFactor);
        }
    }

    /// <summary>
    /// Integer field drawn as separate characters in fixed-width cells instead of as one string.
    /// </summary>
    public abstract class PageGridField : PageTextField {

        public PageGridField(string regex) : base(regex) {
            m_type = FieldType.Integer;
        }
        public PageGridField(Document doc, RectangleF r, Page p, string regex) : base(doc, r, p, regex) {
            m_type = FieldType.Integer;
        }

        public PageGridField(Document doc, RectangleF r, Page p, string regex, Kategoria kategoria) : base(doc, r, p, regex, kategoria) {
            m_type = FieldType.Integer;
        }

        protected override void FieldXDraw(XGraphics g, float scale) {


            //rysowanie pola
            RectangleF r = m_rect; r = ScaleRectF(scale);

            float f_size = GetXFontSize(scale);

            var options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            //Now we create font object directly within a normal graphical method
            var f = new XFont("Arial", f_size, XFontStyleEx.Regular, options);
            XBrush b = XBrushes.Black;

            float c_offs = GetCharOffset(scale);
            string formated_value = ValueFormat();
            // Character i is drawn at x = 3 + left + i × trunc(c_offs) and 10 below the top.
            // Spaces are skipped but still use up a cell: at scale 1, c_offs 29.407 truncates to
            // 29, so "12 4" draws at 3, 32 and 90 from the left.
            for (int i = 0; i < formated_value.Length; i++) {
                if (!formated_value[i].Equals(' '))
                    g.DrawString(formated_value[i].ToString(), f, b, 3 + r.Left + i * (int)c_offs, r.Top + 10);
            }

        }

        protected override void FieldDraw(Graphics g, float scale) {


            //rysowanie pola
            RectangleF r = m_rect; r = ScaleRectF(scale);

            float f_size = GetFontSize(scale);
            float c_offs = GetCharOffset(scale);
            string formated_value = ValueFormat();
            for (int i = 0; i < formated_value.Length; i++) {
                // Screen version: every character, spaces included, goes into its cell with no
                // 3-pixel inset, and a new Font is created for each character.
                g.DrawString(formated_value[i].ToString(), new Font("Arial", f_size, GraphicsUnit.Pixel), Brushes.Black, r.Left + i * (int)c_offs, r.Top);
            }

        }




    }



    public class PageKodPocztowyField : PageTextField {
        public PageKodPocztowyField(Document doc, RectangleF r, Page p) : base(doc, r, p, 6, Kategoria.KodPocztowy) {
            m_strValidationErrorMessage = "Wpisz kod pocztowy" + "\n\n" + "Aby wyjść naciśnij klawisz Esc";
            // Regular mask of up to two digits, a dash, then up to three digits.
            m_txt.Properties.Mask.EditMask = "\\d?\\d?-\\d?\\d?\\d?";
            m_txt.Properties.Mask.MaskType = MaskType.Regular;
        }
        public override void SetValue(object v) {
            base.SetValue(v);
        }
    }


    public class PageNipField : PageNipPeselField {
        /// <summary>
        /// Accepts ten digits grouped 3-3-2-2, with each dash optional, such as "123-456-78-90" or
        /// "1234567890".
        /// </summary>
        public PageNipField() : base("^[0-9]{3}-?[0-9]{3}-?[0-9]{2}-?[0-9]{2}$") {
            m_type = FieldType.Nip;
        }
        public PageNipField(Document doc, RectangleF r, Page p) : base(doc, r, p,
                                                             "^[0-9]{3}-?[0-9]{3}-?[0-9]{2}-?[0-9]{2}$", Kategoria.Nip) {
            m_type = FieldType.Nip;
        }


        /// <summary>
        /// A white-filled rectangle covers the field area, then the value is drawn as one unwrapped
        /// string 3 to the left of and 11 below the rectangle's top-left corner.
        /// </summary>
        protected override void FieldXDraw(XGraphics g, float scale) {


            //rysowanie pola
            RectangleF r = m_rect; r = ScaleRectF(scale);

            float f_size = GetXFontSize(scale);

            var options = new XPdfFontOptions(PdfFontEncoding.Unicode);
            //Now we create font object directly within a normal graphical method
            var f = new XFont("Arial", f_size, XFontStyleEx.Regular, options);
            XBrush b = XBrushes.Black;


            g.DrawRectangle(XBrushes.White, new XRect(r.X, r.Y, r.Width, r.Height));

            string formated_value = ValueFormat();
            g.DrawString(formated_value, f, b, r.Left - 3, r.Top + 11);

        }

        /// <summary>
        /// Fills the scaled rectangle white, then draws the value as one string from its top-left
        /// corner.
        /// </summary>
        protected override void FieldDraw(Graphics g, float scale) {


            //rysowanie pola
            RectangleF r = m_rect; r = ScaleRectF(scale);

            float f_size = GetFontSize(scale);

            float c_offs = GetCharOffset(scale);
            string formated_value = ValueFormat();
            g.FillRectangle(Brushes.White, r);

            g.DrawString(formated_value, new Font("Arial", f_size, GraphicsUnit.Pixel), Brushes.Black, r.Left, r.Top);

        }
        /// <summary>
        /// Unlike the base Validate, dots are not replaced. The pattern is checked first and the
        /// checksum second, each failure with its own message.
        /// </summary>
        protected override void Validate(string input) {
            if (!m_regex.Match(input).Success)
                throw new Exception("Wpisz NIP" + "\n\n" + "Aby wyjść naciśnij klawisz Esc");

            if (!CheckNip(input))
                throw new Exception("Wpisany numer NIP jest nieprawidłowy" + "\n\n" + "Aby wyjść naciśnij klawisz Esc");
        }


        /// <summary>
        /// After dashes are removed, an 11-character input is rejected and the first ten characters
        /// are parsed as digits; fewer than ten, or a non-digit, fails the parse and returns false.
        /// The first nine digits are weighted 6, 5, 7, 2, 3, 4, 5, 6, 7 and the sum mod 11 must
        /// equal the tenth. For "1234563218" the sum is 118 and 118 mod 11 = 8, which matches. A
        /// remainder of 10 never matches a digit.
        /// </summary>
        public bool CheckNip(string nip) {
            nip = nip.Replace("-", "");
            if (nip.Length == 11)
                return false;


            int a, c, d, e, f, g, i, m, p, q;
            try {
                a = Convert.ToInt16(nip.Substring(0, 1));
                c = Convert.ToInt16(nip.Substring(1, 1));
                d = Convert.ToInt16(nip.Substring(2, 1));
                e = Convert.ToInt16(nip.Substring(3, 1));
                f = Convert.ToInt16(nip.Substring(4, 1));
                g = Convert.ToInt16(nip.Substring(5, 1));
                i = Convert.ToInt16(nip.Substring(6, 1));
                m = Convert.ToInt16(nip.Substring(7, 1));
                p = Convert.ToInt16(nip.Substring(8, 1));
                q = Convert.ToInt16(nip.Substring(9, 1));
            } catch {
                return false;
            }
            if ((6 * a + 5 * c + 7 * d + 2 * e + 3 * f + 4 * g + 5 * i + 6 * m + 7 * p) % 11 != q)
                return false;

            return true;

        }

    }
}
