/*
 * A dialog that edits six child rows of PIT/O part E in a grid whose cells map to fields E1.1 to
 * E6.6. The caller sets Dochod, calls SetData to load the rows from the document, and shows the
 * dialog. OK writes every cell back, validates the PIT/O, reads the number of children from field
 * 40 and the relief totals from PIT_O_Document, and zeroes the totals when the one-child limit is
 * exceeded. Cancel closes the dialog without writing, since only OK writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Child relief of PIT/O part E: the children (PESEL, names, birth date) and the months of the
    /// relief taken by the taxpayer and by the spouse. OK writes the rows into the PIT/O, which
    /// computes the relief; the totals are then read back.
    /// </summary>
    public class PitODzieci : DialogBaseClear
    {
        /// <summary>
        /// Row i, column k maps to field E{i}.{k}, with i and k from 1 to 6 in the order the
        /// columns are added.
        /// </summary>
        private const int WIERSZE = 6;

        /// <summary>
        /// Income limit of the relief for one child.
        /// </summary>
        private const decimal LIMIT_JEDNO_DZIECKO = 112000m;

        private readonly Document pitO;
        private readonly DataGridView dzieciGrid;

        /// <summary>
        /// Income of the taxpayer (with the spouse) the one-child limit is checked against; 0
        /// skips the check.
        /// </summary>
        public decimal Dochod { get; set; }

        public int LiczbaDzieci { get; private set; }

        public decimal UlgaPodatnikCalosc { get; private set; }

        public decimal UlgaMalzonekCalosc { get; private set; }

        public PitODzieci(Document pitO, Pity.Base.Documents.Documents docs)
        {
            this.pitO = pitO;
            this.Text = "Ulga na dzieci";
            this.ClientSize = new Size(800, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Users cannot add or delete rows, so the grid holds exactly the rows SetData adds;
            // SetData must run before OK, which reads rows 0 to 5.
            dzieciGrid = new DataGridView
            {
                Location = new Point(12, 12),
                Size = new Size(776, 260),
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false
            };
            dzieciGrid.Columns.Add("Pesel", "PESEL");
            dzieciGrid.Columns.Add("Imie", "Imię");
            dzieciGrid.Columns.Add("Nazwisko", "Nazwisko");
            dzieciGrid.Columns.Add("DataUr", "Data urodzenia (dd-mm-rrrr)");
            dzieciGrid.Columns.Add("MiesiacePodatnik", "Miesiące - podatnik");
            dzieciGrid.Columns.Add("MiesiaceMalzonek", "Miesiące - małżonek");
            SimpleButton okButton = new SimpleButton { Text = "OK", Location = new Point(620, 290), Size = new Size(80, 28) };
            okButton.Click += OkButton_Click;
            SimpleButton cancelButton = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(708, 290), Size = new Size(80, 28) };
            this.Controls.AddRange(new Control[] { dzieciGrid, okButton, cancelButton });
            this.CancelButton = cancelButton;
        }

        /// <summary>
        /// Shows the children the PIT/O already lists.
        /// </summary>
        public void SetData()
        {
            // Clearing first keeps the grid at six rows when SetData is called again.
            dzieciGrid.Rows.Clear();
            for (int i = 1; i <= WIERSZE; i++)
            {
                dzieciGrid.Rows.Add(Pole($"E{i}.1"), Pole($"E{i}.2"), Pole($"E{i}.3"), Pole($"E{i}.4"), Pole($"E{i}.5"), Pole($"E{i}.6"));
            }
        }

        private string Pole(string nazwa)
        {
            Pity.PageField pf = pitO.GetField(nazwa);
            // A field that is missing or has no value shows as empty text.
            return pf == null || pf.Value == null ? string.Empty : pf.Value.ToString();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its text is read below.
            dzieciGrid.EndEdit();
            string[] kolumny = { "Pesel", "Imie", "Nazwisko", "DataUr", "MiesiacePodatnik", "MiesiaceMalzonek" };
            for (int i = 1; i <= WIERSZE; i++)
            {
                DataGridViewRow row = dzieciGrid.Rows[i - 1];
                for (int k = 0; k < kolumny.Length; k++)
                {
                    Pity.PageField pf = pitO.GetField($"E{i}.{k + 1}");
                    if (pf == null) continue;
                    // An empty cell gives an empty string, so it clears the field.
                    string value = Convert.ToString(row.Cells[kolumny[k]].Value).Trim();
                    // Columns 5 and 6 hold months: text that fails to parse becomes 0, and the
                    // value is clamped to 0..12. "15" becomes 12, "-3" becomes 0 and "abc" becomes
                    // 0.
                    if (k >= 4)
                    {
                        int miesiace;
                        int.TryParse(value, out miesiace);
                        pf.SetValue(Math.Max(0, Math.Min(12, miesiace)));
                    }
                    else
                    {
                        pf.SetValue(value);
                    }
                }
            }
            // Recomputes the PIT/O so that field 40 and the sums below reflect the rows just
            // written; the reads must come after this.
            pitO.Validate(null, true);

            LiczbaDzieci = Convert.ToInt32(pitO.ToDecimal("40"));
            PIT_O_Document dokument = pitO as PIT_O_Document;
            // Both totals are 0 when the document is not a PIT_O_Document.
            UlgaPodatnikCalosc = dokument != null ? dokument.SumOdliczenieDzieciPodatnik() : 0m;
            UlgaMalzonekCalosc = dokument != null ? dokument.SumOdliczenieDzieciMalzonek() : 0m;
            // Applies only with exactly one child and Dochod above 112000, and a Dochod of 0 never
            // exceeds it. With Dochod 120000 and one child, the message is shown and both totals
            // become 0. The PIT/O fields keep what Validate computed.
            if (LiczbaDzieci == 1 && Dochod > LIMIT_JEDNO_DZIECKO)
            {
                CommonDialogs.MessageBoxInfo(string.Format("Dochód ({0:N2} zł) przekracza limit {1:N2} zł. Ulga na jedno dziecko nie przysługuje.", Dochod, LIMIT_JEDNO_DZIECKO));
                UlgaPodatnikCalosc = 0m;
                UlgaMalzonekCalosc = 0m;
            }
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
