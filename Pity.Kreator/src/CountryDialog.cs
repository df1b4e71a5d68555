using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitScan.Business;
using Pity.Base.Controls;
using Pity.Base.Dialogs;

namespace Pity.Kreator
{
    /// <summary>
    /// Picks one country from the country dictionary. After OK, <see cref="CountryField"/> holds
    /// the chosen name once <see cref="KrajField.UpdateField"/> has taken it from the list.
    /// </summary>
    public class CountryDialog : DialogBaseClear
    {
        /// <summary>
        /// The country chosen in the dialog.
        /// </summary>
        public class KrajField
        {
            private readonly CountryControl control;

            public object Value { get; private set; } = string.Empty;

            public KrajField(CountryControl control)
            {
                this.control = control;
            }

            /// <summary>
            /// Takes the name selected in the list.
            /// </summary>
            public void UpdateField()
            {
                Value = control.krajEdit.EditValue ?? string.Empty;
            }
        }

        private readonly CountryControl countryControl;

        public KrajField CountryField { get; private set; }

        public CountryDialog()
        {
            this.Text = "Wybierz kraj";
            this.ClientSize = new Size(420, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            countryControl = new CountryControl { Location = new Point(12, 12), Size = new Size(396, 30) };
            SimpleButton okButton = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(240, 68), Size = new Size(80, 28) };
            SimpleButton cancelButton = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(328, 68), Size = new Size(80, 28) };
            this.Controls.AddRange(new Control[] { countryControl, okButton, cancelButton });
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            CountryField = new KrajField(countryControl);
            this.FormClosing += CountryDialog_FormClosing;
        }

        /// <summary>
        /// Shows the given country (an empty name shows none).
        /// </summary>
        public void SetValue(string value, ContextApp ctx)
        {
            this.Context = ctx;
            countryControl.SetValue(string.IsNullOrEmpty(value) ? null : value);
        }

        private void CountryDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK without a country chosen keeps the dialog open.
            if (this.DialogResult == DialogResult.OK && countryControl.krajEdit.EditValue == null)
            {
                XtraMessageBox.Show("Wybierz kraj z listy", "Kraj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }
    }
}
