namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// PIT-36 amounts added to the tax: reliefs to be returned and tax on income from abroad, for
    /// the taxpayer and the spouse.
    /// </summary>
    public class Pit36DoliczeniaPanel : OsobyPanel
    {
        public Pit36DoliczeniaPanel()
        {
            Naglowek("Podatnik / małżonek");
            Para("Kwoty ulg podlegające doliczeniu do podatku", "226", "227");
            Para("Zryczałtowany podatek od dochodów z zagranicy", "228", "229");
        }
    }
}
