/*
 * Lays out PIT-39 parts D-E as six amount rows bound to return field numbers, holding them for
 * other code to read or fill.
 */
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT39
{
    /// <summary>
    /// PIT-39 parts D-E: exempt income (housing expenses), the tax base, tax paid abroad and the
    /// amounts due.
    /// </summary>
    public class CzescDEPit39Panel : PanelBase
    {
        public CurrentyControl poz25Edit, poz26Edit, poz28Edit, poz30Edit, poz31Edit, poz32Edit;

        public CzescDEPit39Panel()
        {
            poz25Edit = Wiersz("Dochód zwolniony - wydatki na własne cele mieszkaniowe (poz. 25)", new CurrentyControl { NumerPola = "25" });
            // The tax base is read-only and nothing here computes it, so its value must be set
            // from outside the panel.
            poz26Edit = Wiersz("Podstawa obliczenia podatku (poz. 26)", new CurrentyControl { NumerPola = "26", ReadOlny = true });
            poz28Edit = Wiersz("Podatek zapłacony za granicą (poz. 28)", new CurrentyControl { NumerPola = "28" });
            poz30Edit = Wiersz("Kwota do zapłaty przed terminem (poz. 30)", new CurrentyControl { NumerPola = "30" });
            poz31Edit = Wiersz("Odsetki (poz. 31)", new CurrentyControl { NumerPola = "31" });
            poz32Edit = Wiersz("Kwota zaniechanego podatku (poz. 32)", new CurrentyControl { NumerPola = "32" });
        }
    }
}
