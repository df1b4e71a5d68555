/*
 * Edits the list of described amounts kept in a CalcField and writes their total into a document
 * field. The constructor copies the stored items into a grid, and every committed edit refreshes
 * the sum label. TryParseKwota is the one parser shared by validation, summing and saving. On OK
 * the committed rows replace the CalcField's items, blank rows are dropped, and the CalcField's
 * Suma is written to Document before the document is revalidated. FieldName and Document are set
 * by the caller before the form is shown; without them the items are still replaced but no field
 * is filled.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Pity.Base.CalcItems;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Calculator of a field ("Σ" button): a list of described amounts whose sum goes into the
    /// field. The list is kept with the document, so it is shown again next time and saved with
    /// the set.
    /// </summary>
    public class KalkulatorDialog : DialogBase
    {
        private readonly CalcField calcField;
        private readonly DataGridView itemsGrid;
        private readonly System.Windows.Forms.Label sumaLabel;

        /// <summary>
        /// Name (number) of the field that receives the sum.
        /// </summary>
        public string FieldName { get; set; }

        public Document Document { get; set; }

        public KalkulatorDialog(CalcField calcField)
        {
            // A null argument is replaced by a new empty CalcField, so the item loops below never
            // meet null.
            this.calcField = calcField ?? new CalcField();

            this.itemsGrid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = true,
                AllowUserToDeleteRows = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowHeadersWidth = 30,
                BackgroundColor = Color.White
            };
            this.itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Opis", HeaderText = "Opis", FillWeight = 70 });
            // The amount column must stay at index 1, because validation checks ColumnIndex 1 and
            // both summing and saving read Cells[1].
            this.itemsGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Wartosc", HeaderText = "Kwota", FillWeight = 30, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2" } });
            // CellValueChanged fires once a cell edit is committed, not on each keystroke, so the
            // label shows the sum of committed values only.
            this.itemsGrid.CellValueChanged += (s, e) => UpdateSuma();
            this.itemsGrid.RowsRemoved += (s, e) => UpdateSuma();
            this.itemsGrid.CellValidating += ItemsGrid_CellValidating;

            this.sumaLabel = new System.Windows.Forms.Label { Dock = DockStyle.Bottom, Height = 30, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Open Sans", 10F, FontStyle.Bold), Padding = new Padding(0, 0, 12, 0) };

            this.Text = "Kalkulator";
            this.ClientSize = new Size(520, 420);
            this.OkButtonText = "WSTAW";
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.sumaLabel);
            this.Controls.SetChildIndex(this.sumaLabel, 0);
            // Moving the grid to the front after the label makes it dock last, so the Fill grid
            // takes only the space that the bottom-docked label and other docked controls leave.
            this.Controls.SetChildIndex(this.itemsGrid, 0);

            foreach (CalcItem item in this.calcField.CalcItems)
                this.itemsGrid.Rows.Add(item.Opis, item.Wartosc);
            // The title is set on Shown because FieldName is assigned after construction. A null
            // FieldName falls back to the CalcField's own name.
            this.Shown += (s, e) => this.Text = "Kalkulator - pole " + (this.FieldName ?? this.calcField.FieldName);
            UpdateSuma();
        }

        /// <summary>
        /// A null or blank value, or one made only of spaces and "zł", counts as zero and succeeds.
        /// A decimal passes through as it is. Any other value has spaces and "zł" removed and its
        /// comma turned into a point before invariant parsing, so "1 234,50 zł" becomes "1234.50"
        /// and then 1234.50.
        /// </summary>
        private static bool TryParseKwota(object value, out decimal kwota)
        {
            kwota = 0m;
            if (value == null)
                return true;
            if (value is decimal d)
            {
                kwota = d;
                return true;
            }
            string s = value.ToString().Replace(" ", "").Replace("zł", "").Trim();
            if (s.Length == 0)
                return true;
            return decimal.TryParse(s.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out kwota);
        }

        private void ItemsGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 1)
                return;
            if (!TryParseKwota(e.FormattedValue, out decimal kwota))
            {
                this.itemsGrid.Rows[e.RowIndex].ErrorText = "Niepoprawna kwota";
                // Cancelling keeps the cell in edit mode, with the row error shown, until a
                // parsable amount is entered.
                e.Cancel = true;
                return;
            }
            this.itemsGrid.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        private decimal Suma()
        {
            decimal suma = 0m;
            foreach (DataGridViewRow row in this.itemsGrid.Rows)
            {
                // The empty new-row placeholder at the bottom is skipped. Rows that fail to parse
                // are left out of the total instead of stopping it.
                if (row.IsNewRow)
                    continue;
                if (TryParseKwota(row.Cells[1].Value, out decimal kwota))
                    suma += kwota;
            }
            return suma;
        }

        private void UpdateSuma()
        {
            this.sumaLabel.Text = "Suma: " + Suma().ToString("N2") + " zł";
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // EndEdit commits a pending cell edit and so runs CellValidating. If that refuses the
            // value, the dialog stays open and nothing is stored.
            if (!this.itemsGrid.EndEdit())
                return;

            // The stored list is replaced as a whole, so rows deleted in the grid also disappear
            // from the CalcField.
            this.calcField.CalcItems.Clear();
            foreach (DataGridViewRow row in this.itemsGrid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string opis = Convert.ToString(row.Cells[0].Value) ?? string.Empty;
                // A row is dropped when its amount does not parse, or when it has a zero amount
                // and a blank description. ("", 0) is dropped, but ("opłata", 0) is kept.
                if (!TryParseKwota(row.Cells[1].Value, out decimal kwota) || (kwota == 0m && opis.Trim().Length == 0))
                    continue;
                this.calcField.CalcItems.Add(new CalcItem { Opis = opis.Trim(), Wartosc = kwota });
            }

            string field = this.FieldName ?? this.calcField.FieldName;
            if (this.Document != null && !string.IsNullOrEmpty(field))
            {
                // The CalcField's Suma is read only after its items were replaced above, and the
                // document is then revalidated with the new value.
                this.Document[field] = this.calcField.Suma;
                this.Document.Validate(null, true);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
