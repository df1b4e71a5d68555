using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT39
{
    /// <summary>
    /// PIT-39 part C: revenue from selling real estate, its costs and outlays, and the income.
    /// </summary>
    public class DochodStrataPit39Panel : PanelBase
    {
        public CurrentyControl poz20Edit, poz21Edit, poz22Edit, poz23Edit;

        public DochodStrataPit39Panel()
        {
            poz20Edit = Wiersz("Przychód z odpłatnego zbycia (poz. 20)", new CurrentyControl { NumerPola = "20" });
            poz21Edit = Wiersz("Koszty odpłatnego zbycia (poz. 21)", new CurrentyControl { NumerPola = "21" });
            poz22Edit = Wiersz("Koszty nabycia i udokumentowane nakłady (poz. 22)", new CurrentyControl { NumerPola = "22" });
            poz23Edit = Wiersz("Dochód (poz. 23)", new CurrentyControl { NumerPola = "23", ReadOlny = true });
            System.EventHandler licz = (s, e) =>
            {
                decimal dochod = poz20Edit.Wartosc - poz21Edit.Wartosc - poz22Edit.Wartosc;
                poz23Edit.Wartosc = dochod > 0 ? dochod : 0m;
            };
            poz20Edit.TextChanged += licz;
            poz21Edit.TextChanged += licz;
            poz22Edit.TextChanged += licz;
        }
    }
}
