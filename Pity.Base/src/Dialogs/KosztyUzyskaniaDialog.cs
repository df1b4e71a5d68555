using System;
using System.Drawing;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Computes the employee's tax-deductible costs (koszty uzyskania przychodu) of the year from
    /// the months worked at the standard and at the raised (commuting) rate, with the annual cap
    /// that applies to several employments, and puts the amount into the field.
    /// </summary>
    public class KosztyUzyskaniaDialog : DialogBase
    {
        /// <summary>Monthly costs of one employment (art. 22 ust. 2 pkt 1).</summary>
        public const decimal KosztyMiesieczne = 111.25m;

        /// <summary>Monthly costs when commuting from another town (art. 22 ust. 2 pkt 3).</summary>
        public const decimal KosztyMiesieczneDojazd = 139.06m;

        /// <summary>Annual cap for several employments (art. 22 ust. 2 pkt 2).</summary>
        public const decimal LimitKilkaStosunkow = 2002.05m;

        /// <summary>Annual cap for several employments with commuting (art. 22 ust. 2 pkt 4).</summary>
        public const decimal LimitKilkaStosunkowDojazd = 2502.56m;

        private readonly NumericUpDown miesiaceEdit;
        private readonly NumericUpDown miesiaceDojazdEdit;
        private readonly CheckBox kilkaStosunkowCheck;
        private readonly System.Windows.Forms.Label wynikLabel;

        /// <summary>Name (number) of the field that receives the costs.</summary>
        public string FieldName { get; set; }

        public Document Document { get; set; }

        public KosztyUzyskaniaDialog()
        {
            var l1 = new System.Windows.Forms.Label { Text = "Liczba miesięcy pracy (koszty podstawowe):", Location = new Point(16, 20), AutoSize = true };
            this.miesiaceEdit = new NumericUpDown { Location = new Point(340, 16), Width = 70, Minimum = 0, Maximum = 60 };
            var l2 = new System.Windows.Forms.Label { Text = "Liczba miesięcy z dojazdem z innej miejscowości:", Location = new Point(16, 54), AutoSize = true };
            this.miesiaceDojazdEdit = new NumericUpDown { Location = new Point(340, 50), Width = 70, Minimum = 0, Maximum = 60 };
            this.kilkaStosunkowCheck = new CheckBox { Text = "Praca w ramach kilku stosunków pracy jednocześnie", Location = new Point(16, 86), AutoSize = true };
            this.wynikLabel = new System.Windows.Forms.Label { Location = new Point(16, 122), Size = new Size(400, 24), Font = new Font("Open Sans", 10F, FontStyle.Bold) };
            this.miesiaceEdit.ValueChanged += (s, e) => UpdateWynik();
            this.miesiaceDojazdEdit.ValueChanged += (s, e) => UpdateWynik();
            this.kilkaStosunkowCheck.CheckedChanged += (s, e) => UpdateWynik();

            this.Text = "Koszty uzyskania przychodu";
            this.ClientSize = new Size(430, 230);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.OkButtonText = "WSTAW";
            this.Controls.AddRange(new Control[] { l1, this.miesiaceEdit, l2, this.miesiaceDojazdEdit, this.kilkaStosunkowCheck, this.wynikLabel });
            this.miesiaceEdit.Value = 12;
            UpdateWynik();
        }

        /// <summary>
        /// Costs for the given months. One employment is capped at twelve months of its rate;
        /// several employments at the annual cap of the rate used.
        /// </summary>
        public static decimal Oblicz(int miesiace, int miesiaceDojazd, bool kilkaStosunkow)
        {
            decimal koszty = miesiace * KosztyMiesieczne + miesiaceDojazd * KosztyMiesieczneDojazd;
            decimal limit;
            if (kilkaStosunkow)
                limit = miesiaceDojazd > 0 ? LimitKilkaStosunkowDojazd : LimitKilkaStosunkow;
            else
                limit = miesiaceDojazd > 0 ? 12 * KosztyMiesieczneDojazd : 12 * KosztyMiesieczne;
            return Math.Round(Math.Min(koszty, limit), 2);
        }

        private decimal Wynik()
        {
            return Oblicz((int)this.miesiaceEdit.Value, (int)this.miesiaceDojazdEdit.Value, this.kilkaStosunkowCheck.Checked);
        }

        private void UpdateWynik()
        {
            this.wynikLabel.Text = "Koszty uzyskania przychodu: " + Wynik().ToString("N2") + " zł";
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (this.Document != null && !string.IsNullOrEmpty(this.FieldName))
            {
                this.Document[this.FieldName] = Wynik();
                this.Document.Validate(null, true);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
