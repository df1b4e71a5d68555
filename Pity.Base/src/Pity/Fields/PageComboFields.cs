using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity
{
    /// <summary>
    /// Detailed purpose of the public-benefit organisation: a combo filled with the organisation's
    /// purposes, editable or list-only.
    /// </summary>
    public class PageOppField : PageComboField
    {
        [Flags]
        public enum OppAttribute
        {
            Editable = 1,
            List = 2
        };

        private OppAttribute m_oppAttribute = OppAttribute.List;

        public PageOppField(Document doc, RectangleF r, Page p)
            : base(doc, r, p)
        {
            m_type = FieldType.String;
            SetValue("");
        }

        public void SetOppAttribute(OppAttribute att)
        {
            m_oppAttribute = att;
            // Only the Editable bit is checked: Editable|List gives a free-text combo, while List
            // alone or 0 gives a list-only one.
            m_combo.DropDownStyle = (att & OppAttribute.Editable) == OppAttribute.Editable
                ? ComboBoxStyle.DropDown
                : ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Fills the list from any enumerable (null empties it). With members given, the item's
        /// display member is shown.
        /// </summary>
        public void SetDataSource(object dataSource, string valueMember, string displayMember)
        {
            m_combo.Items.Clear();
            // A null member name becomes empty, and the combo then shows each item's ToString().
            m_combo.DisplayMember = displayMember ?? string.Empty;
            m_combo.ValueMember = valueMember ?? string.Empty;
            // A string is excluded because it would enumerate into one item per character. Null or
            // non-enumerable sources leave the list empty after the Clear, and null items are
            // skipped.
            if (dataSource is IEnumerable items && !(dataSource is string))
            {
                foreach (object o in items)
                {
                    if (o != null)
                        m_combo.Items.Add(o);
                }
            }
        }

        public override void EditField(float scale)
        {
            // Editing is enabled only for Normal fields. The scale is recorded before
            // base.EditField runs.
            m_combo.Enabled = m_attribute == FieldAttribute.Normal;
            m_lastScaleFactor = scale;
            base.EditField(scale);
            // Text is taken from Value after the base call, so the editor shows the stored value.
            m_combo.Text = Value.ToString();
        }
    }

    /// <summary>
    /// Voivodeship chosen from the dictionary; the stored value is the voivodeship's name.
    /// </summary>
    public class PageWojewodztwo2Field : PageField
    {
        private readonly WojewodztwoControl woj_control = new WojewodztwoControl();

        public PageWojewodztwo2Field(Document doc, RectangleF r, Page p)
        {
            // An empty pattern matches any input, so the format is not restricted.
            m_regex = new System.Text.RegularExpressions.Regex("");
            Init(doc, r, p);
            m_type = FieldType.String;
            SetValue("");
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            // The edit control and its handlers are set before base.Init, so the base
            // initialisation works with woj_control.
            m_editControl = woj_control;
            woj_control.wojEdit.EditValueChanged += WojEdit_EditValueChanged;
            woj_control.editor.TextChanged += Editor_TextChanged;
            base.Init(doc, r, p);
        }

        private void WojEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A picked row stores its name, and a cleared selection stores an empty string. Any
            // other state leaves the value unchanged.
            if (woj_control.wojEdit.GetSelectedDataRow() is PitDB.Model.Wojewodztwo w)
                SetValue(w.Nazwa);
            else if (woj_control.wojEdit.EditValue == null)
                SetValue(string.Empty);
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            // Typed text is stored only while the control is in free-text editor mode.
            if (woj_control.IsEditor)
                SetValue(woj_control.editor.Text);
        }

        public override void EditField(float scale)
        {
            woj_control.Enabled = m_attribute == FieldAttribute.Normal;
            base.EditField(scale);
            if (woj_control.Enabled)
                woj_control.SetFocus();
        }

        /// <summary>
        /// Empty input does not clear the control, as with the country field.
        /// </summary>
        public override void SetValue(object v)
        {
            base.SetValue(v);
            // The base value is always set. Null or empty input keeps the control's previous
            // display.
            if (v != null && !string.IsNullOrEmpty(v.ToString()))
                woj_control.SetValue(v);
        }
    }
}
