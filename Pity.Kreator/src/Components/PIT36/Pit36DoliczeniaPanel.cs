namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// PIT-36 amounts added to the base of the tax, for the taxpayer and the spouse.
    /// </summary>
    public class Pit36DoliczeniaPanel : OsobyPanel
    {
        public Pit36DoliczeniaPanel()
        {
            Naglowek("Podatnik / małżonek");
            Para("Kwoty doliczane do podstawy obliczenia podatku", "211", "212");
        }
    }
}
