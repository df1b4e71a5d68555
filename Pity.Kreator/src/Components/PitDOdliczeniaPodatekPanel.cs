/*
 * Holds two PIT/D tax-relief amounts, each row bound to its return field number (27, 28); the
 * panel only lays them out.
 */
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT/D housing relief deducted from tax.
    /// </summary>
    public class PitDOdliczeniaPodatekPanel : PanelBase
    {
        public CurrentyControl pitDpoz27Edit;
        public CurrentyControl pitDpoz28Edit;

        public PitDOdliczeniaPodatekPanel()
        {
            pitDpoz27Edit = Wiersz("Kwota odliczenia od podatku (poz. 27)", new CurrentyControl { NumerPola = "27" });
            pitDpoz28Edit = Wiersz("Kwota do odliczenia w latach następnych (poz. 28)", new CurrentyControl { NumerPola = "28" });
        }
    }
}
