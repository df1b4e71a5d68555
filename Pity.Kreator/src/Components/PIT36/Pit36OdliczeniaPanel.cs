using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// PIT-36 deductions from income: losses of past years (with the years they come from), for
    /// the taxpayer and the spouse.
    /// </summary>
    public class Pit36OdliczeniaPanel : OsobyPanel
    {
        public TextPitEdit pozStratyZlatUbieglychEdit;

        public Pit36OdliczeniaPanel()
        {
            Naglowek("Podatnik / małżonek");
            pozStratyZlatUbieglychEdit = Wiersz("Lata, z których pochodzą straty", new TextPitEdit { NumerPola = "185" });
            Para("Straty z lat ubiegłych", "186", "187");
        }
    }
}
