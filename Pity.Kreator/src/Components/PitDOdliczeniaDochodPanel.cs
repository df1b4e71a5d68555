using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT/D housing relief deducted from income: the amount to deduct, the address of the
    /// property and the amounts already deducted.
    /// </summary>
    public class PitDOdliczeniaDochodPanel : PanelBase
    {
        public CurrentyControl pitDpole10Edit;
        public TextPitEdit pitDpoz17;
        public CurrentyControl pitDpoz18;
        public CurrentyControl pitDpoz19Edit;

        public PitDOdliczeniaDochodPanel()
        {
            pitDpole10Edit = Wiersz("Kwota wydatków do odliczenia od dochodu (poz. 10)", new CurrentyControl { NumerPola = "10" });
            pitDpoz17 = Wiersz("Adres nieruchomości (poz. 17)", new TextPitEdit { NumerPola = "17" });
            pitDpoz18 = Wiersz("Kwota wydatków poniesionych (poz. 18)", new CurrentyControl { NumerPola = "18" });
            pitDpoz19Edit = Wiersz("Kwota do odliczenia w latach następnych (poz. 19)", new CurrentyControl { NumerPola = "19" });
        }
    }
}
