using System.Collections.Generic;
using PitDB.Model;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// Donations submitted with an online set, with the recipient's address and the amounts of
    /// the taxpayer and the spouse.
    /// </summary>
    public class DarowiznyControl : OnlineListControl
    {
        public DarowiznyControl()
        {
            AddColumn("Nazwa", "Nazwa", 180);
            AddColumn("Kraj", "Kraj", 70);
            AddColumn("Miejscowosc", "Miejscowość", 100);
            AddColumn("Ulica", "Ulica", 100);
            AddColumn("NrDomu", "Nr domu", 50);
            AddColumn("NrLokalu", "Nr lokalu", 50);
            AddColumn("KodPocztowy", "Kod pocztowy", 60);
            AddColumn("Poczta", "Poczta", 80);
            AddColumn("KwotaPodatnik", "Kwota podatnika", 80);
            AddColumn("KwotaMalzonek", "Kwota małżonka", 80);
            AddColumn("PlikLokalizacja", "Załącznik", 150);
        }

        public void LoadDarowizny(List<DarowiznyOnline> darowizny)
        {
            SetData(darowizny);
        }
    }
}
