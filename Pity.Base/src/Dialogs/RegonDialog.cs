/*
 * Looks up an entity in the REGON register through RegonClient and lists its main data in two
 * columns. Szukaj runs from the search button, or from Enter because that button is the form's
 * AcceptButton. It stores the entity and its predominant PKD in the public properties. OK closes
 * the form only when DanePodmiot holds a result, running a search first if none has succeeded, so
 * the caller can read both properties after DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using GusRegon;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Fetches an entity's data from the company register (REGON) by its NIP, REGON or KRS number.
    /// After OK, DanePodmiot holds the entity and PKD its predominant activity.
    /// </summary>
    public class RegonDialog : DialogBase
    {
        private readonly TextBox numerEdit;
        private readonly ListView daneList;

        public PodmiotPelne DanePodmiot { get; private set; }

        public PodmiotPkd PKD { get; private set; }

        public RegonDialog()
        {
            var numerLabel = new System.Windows.Forms.Label { Text = "NIP, REGON lub KRS:", Location = new Point(12, 16), AutoSize = true };
            this.numerEdit = new TextBox { Location = new Point(150, 12), Size = new Size(200, 24) };
            var szukajButton = new Button { Text = "Szukaj", Location = new Point(360, 11), Size = new Size(90, 26) };
            szukajButton.Click += (s, e) => Szukaj();
            // Reuses the two-column layout of the set status list, then undocks it to place it
            // under the search row.
            this.daneList = StatusZestawuDialog.CreateDetailsList();
            this.daneList.Dock = DockStyle.None;
            this.daneList.Location = new Point(12, 48);
            this.daneList.Size = new Size(540, 250);

            this.Text = "Pobierz dane z rejestru REGON";
            this.ClientSize = new Size(564, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.OkButtonText = "WSTAW";
            this.AcceptButton = szukajButton;
            this.Controls.AddRange(new Control[] { numerLabel, this.numerEdit, szukajButton, this.daneList });
        }

        private void Szukaj()
        {
            this.m_errorProvider.ClearErrors();
            // Old errors and rows are cleared first, so a failed search leaves an empty list and
            // only the new error.
            this.daneList.Items.Clear();
            var client = new RegonClient();
            this.DanePodmiot = client.Szukaj(this.numerEdit.Text);
            // Both properties are overwritten on every search, so a failed lookup also clears the
            // previous result.
            this.PKD = client.PkdPrzewazajace(this.DanePodmiot);
            if (this.DanePodmiot == null)
            {
                // The client's own error text is shown on the number box.
                this.m_errorProvider.SetError(this.numerEdit, client.Error);
                return;
            }

            var p = this.DanePodmiot;
            void Add(string name, string value) => this.daneList.Items.Add(new ListViewItem(new[] { name, value ?? string.Empty }));
            Add("Nazwa", p.Nazwa);
            Add("NIP", p.NIP);
            Add("REGON", p.Regon);
            // The slash and flat number are added only when a flat number exists, and trimming
            // removes the space left by a missing street. "Polna", "5" gives "Polna 5"; with flat
            // "3" it gives "Polna 5/3".
            Add("Adres", (p.Ulica + " " + p.NrDomu + (string.IsNullOrEmpty(p.NrLokalu) ? "" : "/" + p.NrLokalu)).Trim());
            Add("Kod pocztowy, poczta", p.KodPocztowyKreska + " " + p.Poczta);
            Add("Województwo", p.Wojewodztwo);
            if (this.PKD != null)
                Add("PKD", this.PKD.Kod + " " + this.PKD.Nazwa);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // Pressing OK without a successful search runs one. If it still finds nothing, the
            // dialog stays open with the error shown.
            if (this.DanePodmiot == null)
                Szukaj();
            if (this.DanePodmiot == null)
                return;
            this.DialogResult = DialogResult.OK;
        }
    }
}
