namespace Pity.Kreator
{
    /// <summary>
    /// Income source ticked on the sources page. Instances are compared by reference; a name used
    /// by two forms for the same source (Praca on PIT-36, PracaEtatZlecenie on PIT-37) is one
    /// instance.
    /// </summary>
    public sealed class ZrodlaDochodu
    {
        public static readonly ZrodlaDochodu Praca = new ZrodlaDochodu("Praca");
        public static readonly ZrodlaDochodu PracaEtatZlecenie = Praca;
        public static readonly ZrodlaDochodu EmeryturyRenty = new ZrodlaDochodu("EmeryturyRenty");
        public static readonly ZrodlaDochodu DzialalnoscGospodarcza = new ZrodlaDochodu("DzialalnoscGospodarcza");
        public static readonly ZrodlaDochodu DzialalnoscWykonywanaOsobiscie = new ZrodlaDochodu("DzialalnoscWykonywanaOsobiscie");
        public static readonly ZrodlaDochodu NajemDzierzawa = new ZrodlaDochodu("NajemDzierzawa");
        public static readonly ZrodlaDochodu PrawaAutorskie = new ZrodlaDochodu("PrawaAutorskie");
        public static readonly ZrodlaDochodu ZbycieRzeczy = new ZrodlaDochodu("ZbycieRzeczy");
        public static readonly ZrodlaDochodu DzialalnoscNierejestrowana = new ZrodlaDochodu("DzialalnoscNierejestrowana");
        public static readonly ZrodlaDochodu Inne = new ZrodlaDochodu("Inne");

        private readonly string nazwa;

        private ZrodlaDochodu(string nazwa)
        {
            this.nazwa = nazwa;
        }

        public override string ToString()
        {
            return nazwa;
        }
    }
}
