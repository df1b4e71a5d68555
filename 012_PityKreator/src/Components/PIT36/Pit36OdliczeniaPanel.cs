using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// PIT-36 deductions from income: losses of past years (with the years they come from) and
    /// social insurance contributions, for the taxpayer and the spouse.
    /// </summary>
    public class Pit36OdliczeniaPanel : OsobyPanel
    {
        public TextPitEdit pozStratyZlatUbieglychEdit;

        public Pit36OdliczeniaPanel()
        {
            Naglowek("Podatnik / małżonek");
            pozStratyZlatUbieglychEdit = Wiersz("Lata, z których pochodzą straty", new TextPitEdit { NumerPola = "161" });
            Para("Straty z lat ubiegłych", "162", "163");
            Para("Składki na ubezpieczenia społeczne", "164", "165");
            Para("Składki na ubezpieczenia społeczne zapłacone za granicą", "166", "167");
        }
    }
}
