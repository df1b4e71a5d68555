using System.Collections.Generic;
using PitDB.Model;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// Other reliefs submitted with an online set: name, the user's description and the amounts
    /// of the taxpayer and the spouse.
    /// </summary>
    public class InneUlgiControl : OnlineListControl
    {
        public InneUlgiControl()
        {
            AddColumn("Nazwa", "Nazwa", 150);
            AddColumn("Opis", "Opis", 250);
            AddColumn("KwotaPodatnik", "Kwota podatnika", 80);
            AddColumn("KwotaMalzonek", "Kwota małżonka", 80);
            AddColumn("PlikLokalizacja", "Załącznik", 150);
        }

        public void LoadInneUlgi(List<InneUlgiOnline> ulgi)
        {
            SetData(ulgi);
        }
    }
}
