using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT39
{
    /// <summary>
    /// PIT-39 part C: revenue from selling real estate (the price less the selling costs), the
    /// costs of acquisition and outlays, the depreciation that adds to the income, and the income.
    /// </summary>
    public class DochodStrataPit39Panel : PanelBase
    {
        public CurrentyControl poz20Edit, poz21Edit, poz22Edit, poz23Edit;

        public DochodStrataPit39Panel()
        {
            poz20Edit = Wiersz("Przychód - cena pomniejszona o koszty odpłatnego zbycia (poz. 20)", new CurrentyControl { NumerPola = "20" });
            poz21Edit = Wiersz("Koszty nabycia i udokumentowane nakłady (poz. 21)", new CurrentyControl { NumerPola = "21" });
            poz22Edit = Wiersz("Suma odpisów amortyzacyjnych (poz. 22)", new CurrentyControl { NumerPola = "22" });
            poz23Edit = Wiersz("Dochód (poz. 23)", new CurrentyControl { NumerPola = "23", ReadOlny = true });
            System.EventHandler licz = (s, e) =>
            {
                decimal dochod = poz20Edit.Wartosc - poz21Edit.Wartosc + poz22Edit.Wartosc;
                poz23Edit.Wartosc = dochod > 0 ? dochod : 0m;
            };
            poz20Edit.TextChanged += licz;
            poz21Edit.TextChanged += licz;
            poz22Edit.TextChanged += licz;
        }
    }
}
