/*
 * Gathers the PIT-2K relief data: four full-width check boxes that share one handler so that at
 * most one stays checked, then amount and text rows bound to return fields 10-15.
 */
using System;
using DevExpress.XtraEditors;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT-2K building-savings relief: one of four options, the amounts and the savings account
    /// data. The four options exclude each other.
    /// </summary>
    public class Pit2KPanel : PanelBase
    {
        public CheckEdit opcja1Check;
        public CheckEdit opcja2Check;
        public CheckEdit opcja3Check;
        public CheckEdit opcja4Check;
        public CurrentyControl pit2Kpoz10Edit;
        public CurrentyControl pit2Kpoz11Edit;
        public TextPitEdit pit2Kpoz12Edit;
        public TextPitEdit pit2Kpoz13Edit;
        public TextPitEdit pit2Kpoz14Edit;
        public CurrentyControl pit2Kpoz15Edit;

        public Pit2KPanel()
        {
            Naglowek("Tytuł odliczenia");
            opcja1Check = Opcja("wydatki na spłatę kredytu mieszkaniowego");
            opcja2Check = Opcja("wydatki na oszczędzanie na rachunku bankowym");
            opcja3Check = Opcja("wydatki na wpłaty na książeczkę mieszkaniową");
            opcja4Check = Opcja("wydatki na budownictwo mieszkaniowe");
            pit2Kpoz10Edit = Wiersz("Kwota wydatków (poz. 10)", new CurrentyControl { NumerPola = "10" });
            pit2Kpoz11Edit = Wiersz("Kwota odliczenia (poz. 11)", new CurrentyControl { NumerPola = "11" });
            pit2Kpoz12Edit = Wiersz("Nazwa banku / kasy (poz. 12)", new TextPitEdit { NumerPola = "12" });
            pit2Kpoz13Edit = Wiersz("Numer umowy / rachunku (poz. 13)", new TextPitEdit { NumerPola = "13" });
            pit2Kpoz14Edit = Wiersz("Rok zawarcia umowy (poz. 14)", new TextPitEdit { NumerPola = "14" });
            pit2Kpoz15Edit = Wiersz("Kwota odliczona w latach poprzednich (poz. 15)", new CurrentyControl { NumerPola = "15" });
            // Set after all four fields exist, so the handler can clear the others; option 1 is
            // the default.
            opcja1Check.Checked = true;
        }

        /// <summary>
        /// Each option spans both columns through CalyWiersz and is wired to the shared handler
        /// before it is returned.
        /// </summary>
        private CheckEdit Opcja(string opis)
        {
            CheckEdit check = CalyWiersz(new CheckEdit { Text = opis, AutoSize = true });
            check.CheckedChanged += Opcja_CheckedChanged;
            return check;
        }

        private void Opcja_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = (CheckEdit)sender;
            // Unchecking returns at once. The loop below fires this handler again as it clears the
            // other boxes, and this return keeps it from recursing. It also means that unchecking
            // the selected box leaves none checked.
            if (!check.Checked) return;
            // Entries can be null if a box fires the handler before all four fields are assigned.
            foreach (CheckEdit inna in new[] { opcja1Check, opcja2Check, opcja3Check, opcja4Check })
                if (inna != null && inna != check) inna.Checked = false;
        }
    }
}
