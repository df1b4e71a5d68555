/*
 * Builds the PIT-28 parts E to J page: amount rows tied to form boxes through NumerPola, a text
 * row for the legal basis, and three radio options for how the lump sum is paid. Two rows are
 * created and then hidden, so their editors exist for callers while the page does not show them.
 */
using DevExpress.XtraEditors;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT28
{
    /// <summary>
    /// PIT-28 parts E-J: health insurance, tax deductions, advances paid, and how the tax is paid
    /// (three exclusive options).
    /// </summary>
    public class CzescEJPanel : PanelBase
    {
        public CurrentyControl poz86Edit;
        public CurrentyControl poz96Edit;
        public CurrentyControl poz97Edit;
        public CurrentyControl poz99Edit;
        public CurrentyControl poz100Edit;
        public TextPitEdit poz106Edit;
        public CurrentyControl poz107Edit;
        public CheckEdit opcja1Check;
        public CheckEdit opcja2Check;
        public CheckEdit opcja3Check;

        public CzescEJPanel()
        {
            // Field names do not follow the box numbers; the label and NumerPola give the box each
            // editor belongs to, for example poz86Edit is box 113.
            poz86Edit = Wiersz("Składki na ubezpieczenie zdrowotne (poz. 113)", new CurrentyControl { NumerPola = "113" });
            poz96Edit = Wiersz("Odliczenia od ryczałtu (poz. 115)", new CurrentyControl { NumerPola = "115" });
            poz97Edit = Wiersz("Ulga na dzieci (poz. 97)", new CurrentyControl { NumerPola = "97" });
            poz99Edit = Wiersz("Suma zapłaconych ryczałtów (poz. 122)", new CurrentyControl { NumerPola = "122" });
            poz100Edit = Wiersz("Ryczałt zapłacony za granicą (poz. 100)", new CurrentyControl { NumerPola = "100" });
            // The 2019 form computes 97 and 100 (net revenue and lump sum at 2%) and has no field for
            // these two amounts.
            WierszVisible(poz97Edit, false);
            WierszVisible(poz100Edit, false);
            // Free text with no NumerPola, unlike the amount rows around it.
            poz106Edit = Wiersz("Kwota zwolniona z ryczałtu - podstawa prawna", new TextPitEdit());
            poz107Edit = Wiersz("Kwota zaniechanego ryczałtu (poz. 117)", new CurrentyControl { NumerPola = "117" });
            Naglowek("Sposób zapłaty ryczałtu");
            opcja1Check = Opcja("wpłata na rachunek urzędu skarbowego", 1);
            opcja2Check = Opcja("zapłata przez płatnika", 1);
            opcja3Check = Opcja("inny sposób", 1);
        }

        /// <summary>
        /// Gives each option the radio check style and the shared RadioGroupIndex; all three are in
        /// group 1, so checking one unchecks the others.
        /// </summary>
        private CheckEdit Opcja(string text, int grupa)
        {
            CheckEdit check = new CheckEdit { Text = text, AutoSize = true };
            check.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            check.Properties.RadioGroupIndex = grupa;
            return CalyWiersz(check);
        }
    }
}
