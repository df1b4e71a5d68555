namespace Pity.Kreator
{
    /// <summary>
    /// How many copies of one attachment the set needs, for the taxpayer and for the spouse.
    /// </summary>
    public class RodzajPitClass
    {
        public int IloscPodatnik { get; set; }

        public int IloscMalzonek { get; set; }

        public RodzajPitClass(int podatnik, int malzonek)
        {
            this.IloscPodatnik = podatnik;
            this.IloscMalzonek = malzonek;
        }
    }
}
