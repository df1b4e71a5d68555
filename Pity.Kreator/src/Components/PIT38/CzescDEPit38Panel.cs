/*
 * Lays out PIT-38 parts D-E as rows of editors bound to return field numbers; the panel only holds
 * them and computes nothing itself.
 */
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT38
{
    /// <summary>
    /// PIT-38 parts D-E: losses deducted, the tax base and rate, tax paid abroad and the amounts
    /// due.
    /// </summary>
    public class CzescDEPit38Panel : PanelBase
    {
        public CurrentyControl poz28Edit;
        public TextPitEdit stawkaPodatkuEdit;
        public CurrentyControl poz31Edit;
        public CurrentyControl poz32Edit, poz36Edit, poz37Edit, poz38Edit;

        public CzescDEPit38Panel()
        {
            poz28Edit = Wiersz("Straty z lat ubiegłych (poz. 28)", new CurrentyControl { NumerPola = "28" });
            // Starts as the text 19 and, unlike the other rows, gets no field number here.
            stawkaPodatkuEdit = Wiersz("Stawka podatku (%)", new TextPitEdit { Text = "19" });
            // Read-only and not set anywhere in this panel, so its value has to be filled in from
            // outside.
            poz31Edit = Wiersz("Podatek od dochodów (poz. 31)", new CurrentyControl { NumerPola = "31", ReadOlny = true });
            poz32Edit = Wiersz("Podatek zapłacony za granicą (poz. 32)", new CurrentyControl { NumerPola = "32" });
            poz36Edit = Wiersz("Zryczałtowany podatek od dywidend (poz. 36)", new CurrentyControl { NumerPola = "36" });
            poz37Edit = Wiersz("Podatek od dywidend zapłacony za granicą (poz. 37)", new CurrentyControl { NumerPola = "37" });
            poz38Edit = Wiersz("Różnica do zapłaty (poz. 38)", new CurrentyControl { NumerPola = "38" });
        }
    }
}
