// Stands in for the value editors of the DevExpress.XtraEditors part of the DevExpress WinForms library: text, memo,
// check, date, spin, combo and lookup editors. Each is the nearest Windows Forms input control, takes its settings
// from its Properties object and raises EditValueChanged when its value changes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A single-line text editor.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit m_properties;
        private string m_lastValidText = string.Empty;
        private bool m_reverting;
        private BorderStyles m_borderStyle;

        public TextEdit()
        {
            m_properties = CreateProperties();
            m_properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => m_properties;
        public UserLookAndFeel LookAndFeel => m_properties.LookAndFeel;
        /// <summary>
        /// StyleController and MenuManager are only stored in this stub, unlike DevExpress, where
        /// an assigned StyleController supplies the editor's appearance.
        /// </summary>
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public new BorderStyles BorderStyle
        {
            get => m_borderStyle;
            set { m_borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        /// <summary>The edited value: the text, or null for an empty box.</summary>
        public virtual object EditValue
        {
            get => Text.Length == 0 ? null : Text;
            set => Text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public event EventHandler EditValueChanged;

        public override Font Font { get => AppearanceReader.Font(m_properties?.Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(m_properties?.Appearance, base.ForeColor); set => base.ForeColor = value; }
        public override Color BackColor { get => AppearanceReader.BackColor(m_properties?.Appearance, base.BackColor, false); set => base.BackColor = value; }

        protected virtual void ApplyProperties()
        {
            // A MaxLength of 0 limits the text to the TextBox maximum of 32767 characters in this
            // stub, unlike DevExpress, where 0 means no limit.
            MaxLength = m_properties.MaxLength > 0 ? m_properties.MaxLength : 32767;
            PasswordChar = m_properties.PasswordChar;
            ReadOnly = m_properties.ReadOnly;
            if (m_properties.Appearance.Options.UseTextOptions)
            {
                HorzAlignment h = m_properties.Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        /// <summary>Numeric masks accept only digits, separators and a sign.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A numeric mask here only filters keystrokes and never formats the text, unlike
            // DevExpress, which shows the number in the mask's format.
            if (m_properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Regular-expression masks keep only typed text that can still grow into a match, typing in required
        /// literals.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (m_reverting)
            {
                return;
            }
            MaskProperties mask = m_properties.Mask;
            // Only typed text is checked; values the program sets are kept as they are.
            RegularMask regular = Focused && (mask.MaskType == MaskType.Regular || mask.MaskType == MaskType.RegEx) && !string.IsNullOrEmpty(mask.EditMask)
                ? RegularMask.Parse(mask.EditMask) : null;
            string accepted = regular == null ? Text : regular.Accept(m_lastValidText, Text);
            if (accepted != Text)
            {
                int caret = accepted == null ? Math.Max(0, SelectionStart - (Text.Length - m_lastValidText.Length)) : accepted.Length;
                m_reverting = true;
                Text = accepted ?? m_lastValidText;
                m_reverting = false;
                SelectionStart = Math.Min(caret, Text.Length);
                if (accepted == null)
                {
                    return;
                }
            }
            m_lastValidText = Text;
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ScrollBars = Properties.ScrollBars;
            WordWrap = Properties.WordWrap;
        }
    }

    /// <summary>
    /// A check box; its value is Checked. Check boxes of one parent with the same Properties.RadioGroupIndex act as
    /// radio buttons: checking one unchecks the others, and clicking a checked one keeps it checked.
    /// </summary>
    public class CheckEdit : CheckBox
    {
        private BorderStyles m_borderStyle;

        public CheckEdit()
        {
            Properties.PropertiesChanged += (s, e) => { if (Properties.Caption != null) Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public BorderStyles BorderStyle
        {
            get => m_borderStyle;
            set { m_borderStyle = value; FlatStyle = value == BorderStyles.Simple || value == BorderStyles.Flat ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b ? b : value != null && value != DBNull.Value && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public event EventHandler EditValueChanged;

        public override Font Font { get => AppearanceReader.Font(Properties.Appearance, base.Font); set => base.Font = value; }
        public override Color ForeColor { get => AppearanceReader.ForeColor(Properties.Appearance, base.ForeColor); set => base.ForeColor = value; }

        private bool InRadioGroup => Properties.RadioGroupIndex >= 0;

        protected override void OnClick(EventArgs e)
        {
            AutoCheck = !InRadioGroup;
            if (InRadioGroup && Enabled)
            {
                Checked = true;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && InRadioGroup && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling != this && sibling is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A date editor: the date is typed into the box in the mask's format (the culture's short date without a
    /// mask); an empty box, or text that is not yet a whole date, reads as DateTime.MinValue and EditValue null.
    /// </summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// This stub has no calendar drop-down, unlike the DevExpress DateEdit, which opens one
        /// from its button; the date can only be typed.
        /// </summary>
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        private string DateFormat
        {
            get
            {
                string mask = Properties.Mask.EditMask;
                return string.IsNullOrEmpty(mask) || mask.Length == 1 ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : mask;
            }
        }

        public DateTime DateTime
        {
            get => DateTime.TryParseExact(Text.Trim(), DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date) ? date : DateTime.MinValue;
            set => EditValue = value == DateTime.MinValue ? (object)null : value;
        }

        public override object EditValue
        {
            get => DateTime == DateTime.MinValue ? null : (object)DateTime;
            set => Text = value == null || value == DBNull.Value ? string.Empty
                : Convert.ToDateTime(value, CultureInfo.CurrentCulture).ToString(DateFormat, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A number editor with up and down buttons; no limits while MinValue and MaxValue are both 0.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public object StyleController { get; set; }

        public object EditValue
        {
            get => Value;
            set => Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }

        public event EventHandler EditValueChanged;

        public override Font Font { get => AppearanceReader.Font(Properties.Appearance, base.Font); set => base.Font = value; }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyProperties()
        {
            bool unlimited = Properties.MinValue == 0 && Properties.MaxValue == 0;
            Minimum = unlimited ? decimal.MinValue : Math.Min(Properties.MinValue, Properties.MaxValue);
            Maximum = unlimited ? decimal.MaxValue : Math.Max(Properties.MinValue, Properties.MaxValue);
            ReadOnly = Properties.ReadOnly;
            string mask = Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(mask) && mask.Length > 1 && char.IsDigit(mask[1]) && "nNfFdD".IndexOf(mask[0]) >= 0)
            {
                DecimalPlaces = mask[0] == 'd' || mask[0] == 'D' ? 0 : int.Parse(mask.Substring(1), CultureInfo.InvariantCulture);
                ThousandsSeparator = mask[0] == 'n' || mask[0] == 'N';
            }
            if (Properties.Appearance.Options.UseTextOptions)
            {
                HorzAlignment h = Properties.Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>
    /// A drop-down list whose items are Properties.Items. EditValue is kept when it is set before the items, and is
    /// shown as soon as a matching item is added.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private object m_value;

        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => SyncItems();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        /// <summary>The selected item, or the typed text when no item is selected.</summary>
        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : (DropDownStyle == ComboBoxStyle.DropDownList ? m_value : (Text.Length == 0 ? null : Text));
            set
            {
                m_value = value;
                ShowValue();
            }
        }

        public event EventHandler EditValueChanged;

        public override Font Font { get => AppearanceReader.Font(Properties.Appearance, base.Font); set => base.Font = value; }

        /// <summary>The selected item's text, or the held value's text when it has no item.</summary>
        public override string Text
        {
            get => SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDownList ? m_value?.ToString() ?? string.Empty : base.Text;
            set => base.Text = value;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                m_value = SelectedItem;
            }
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowValue()
        {
            int index = m_value == null ? -1 : Items.IndexOf(m_value);
            if (index < 0 && m_value != null)
            {
                index = FindStringExact(m_value.ToString());
            }
            SelectedIndex = index;
            if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList)
            {
                base.Text = m_value?.ToString() ?? string.Empty;
            }
        }

        private void SyncItems()
        {
            BeginUpdate();
            Items.Clear();
            Items.AddRange(Properties.Items.ToArray());
            EndUpdate();
            ShowValue();
        }

        private void ApplyProperties()
        {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            ShowValue();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a lookup editor: the rows come from DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemButtonEdit
    {
        private object m_dataSource;
        private string m_displayMember;
        private string m_valueMember;

        public object DataSource { get => m_dataSource; set { m_dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => m_displayMember; set { m_displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get => m_valueMember; set { m_valueMember = value; OnPropertiesChanged(); } }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool ShowFooter { get; set; } = true;
        /// <summary>
        /// PopupView and View are only stored in this stub. The drop-down is a plain combo box that
        /// lists each row's DisplayMember, unlike DevExpress, which shows the rows in this grid
        /// view.
        /// </summary>
        public DevExpress.XtraGrid.Views.Base.BaseView PopupView { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => PopupView as DevExpress.XtraGrid.Views.Grid.GridView; set => PopupView = value; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A lookup editor: a drop-down list of the data source's rows with the editor's other buttons beside it;
    /// EditValue is the ValueMember of the chosen row and null (shown as NullText) when nothing is chosen.
    /// </summary>
    public class GridLookUpEdit : Control
    {
        private readonly ComboBox m_combo = new ComboBox { Dock = DockStyle.Fill };
        private bool m_binding;

        public GridLookUpEdit()
        {
            m_combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            m_combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            m_combo.SelectedIndexChanged += (s, e) => { if (!m_binding) EditValueChanged?.Invoke(this, EventArgs.Empty); };
            m_combo.TextChanged += (s, e) => OnTextChanged(e);
            m_combo.Leave += (s, e) => { if (m_combo.SelectedIndex < 0 && string.IsNullOrEmpty(m_combo.Text)) ShowNullText(); };
            m_combo.KeyDown += (s, e) => OnKeyDown(e);
            m_combo.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(m_combo);
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Properties.Buttons.Changed += (s, e) => RebuildButtons();
            Properties.ButtonClick += (s, e) => ButtonClick?.Invoke(this, e);
        }

        public RepositoryItemGridLookUpEdit Properties { get; } = new RepositoryItemGridLookUpEdit();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        protected override Size DefaultSize => new Size(100, 21);

        public object EditValue
        {
            get => m_combo.SelectedIndex < 0 ? null : (string.IsNullOrEmpty(m_combo.ValueMember) ? m_combo.SelectedItem : m_combo.SelectedValue);
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    // A bound combo box can keep its first row after one reset.
                    m_combo.SelectedIndex = -1;
                    m_combo.SelectedIndex = -1;
                    ShowNullText();
                }
                else if (string.IsNullOrEmpty(m_combo.ValueMember))
                {
                    m_combo.SelectedItem = value;
                }
                else
                {
                    m_combo.SelectedValue = value;
                }
            }
        }

        public override string Text { get => m_combo.Text; set => m_combo.Text = value; }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;

        public override Font Font { get => AppearanceReader.Font(Properties.Appearance, base.Font); set => base.Font = value; }

        /// <summary>The data source row of the chosen value, or null.</summary>
        public object GetSelectedDataRow() => m_combo.SelectedIndex < 0 ? null : m_combo.SelectedItem;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_combo.Focus();
        }

        private void ShowNullText()
        {
            if (m_combo.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                m_combo.Text = Properties.NullText ?? string.Empty;
            }
        }

        private void RebuildButtons()
        {
            foreach (Control old in Controls.Cast<Control>().Where(c => c is Button).ToList())
            {
                old.Dispose();
            }
            foreach (EditorButton button in Properties.Buttons)
            {
                if (!button.Visible || button.Kind == ButtonPredefines.Combo)
                {
                    continue;
                }
                var control = new Button
                {
                    Text = button.ImageOptions.Image == null ? button.DisplayText : string.Empty,
                    Image = button.ImageOptions.Image,
                    Enabled = button.Enabled,
                    Width = button.Width > 0 ? button.Width : 24,
                    // A smaller font keeps the caption visible at the editor's height.
                    Font = new Font(Font.FontFamily, 6.75f),
                    Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right,
                    TabStop = false,
                };
                control.Click += (s, e) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
                Controls.Add(control);
            }
        }

        private void ApplyProperties()
        {
            m_combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (!ReferenceEquals(m_combo.DataSource, Properties.DataSource) || m_combo.DisplayMember != (Properties.DisplayMember ?? string.Empty)
                || m_combo.ValueMember != (Properties.ValueMember ?? string.Empty))
            {
                m_binding = true;
                try
                {
                    m_combo.DisplayMember = Properties.DisplayMember ?? string.Empty;
                    m_combo.ValueMember = Properties.ValueMember ?? string.Empty;
                    m_combo.DataSource = Properties.DataSource;
                    m_combo.SelectedIndex = -1;
                    m_combo.SelectedIndex = -1;
                    ShowNullText();
                }
                finally
                {
                    m_binding = false;
                }
            }
        }
    }
}
