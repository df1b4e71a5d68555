using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;

namespace Pity.Kreator.Inputs
{
    /// <summary>
    /// Amount editor of the wizard pages, tagged with the number of the form field it fills. Text
    /// is read with either ',' or '.' as the decimal separator; an empty or unreadable text is 0.
    /// </summary>
    public class CurrentyControl : TextEdit
    {
        private string nr_pola = string.Empty;

        public string NumerPola
        {
            get { return nr_pola; }
            set { nr_pola = value ?? string.Empty; }
        }

        /// <summary>
        /// Form the field belongs to; set by the panel that holds the editor.
        /// </summary>
        public DocType TypDokumentu { get; set; }

        /// <summary>
        /// True makes the editor read-only (the amount comes from elsewhere).
        /// </summary>
        public bool ReadOlny
        {
            get { return this.ReadOnly; }
            set { this.ReadOnly = value; }
        }

        /// <summary>
        /// Number of decimal places shown and kept.
        /// </summary>
        protected virtual int Miejsca
        {
            get { return 2; }
        }

        public decimal Wartosc
        {
            get { return Parse(this.Text); }
            set { this.Text = value == 0 ? string.Empty : Math.Round(value, Miejsca, MidpointRounding.AwayFromZero).ToString(Miejsca == 0 ? "0" : "0.00", CultureInfo.CurrentCulture); }
        }

        public CurrentyControl()
        {
            this.TextAlign = HorizontalAlignment.Right;
            this.Leave += CurrentyControl_Leave;
        }

        private decimal Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            string t = text.Replace(" ", string.Empty).Replace("\u00a0", string.Empty).Replace(',', '.');
            decimal v;
            if (!decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out v)) return 0m;
            return Math.Round(v, Miejsca, MidpointRounding.AwayFromZero);
        }

        private void CurrentyControl_Leave(object sender, EventArgs e)
        {
            // The typed text is shown back in the editor's format once the editor is left.
            if (!string.IsNullOrWhiteSpace(this.Text)) this.Wartosc = this.Wartosc;
        }
    }
}
