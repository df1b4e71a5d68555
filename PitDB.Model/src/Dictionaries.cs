using NHibernate.Mapping.Attributes;

namespace PitDB.Model
{
    /// <summary>Tax office: its four-digit code and name.</summary>
    [Class(Table = "UrzedySkarbowe")]
    public class UrzadSkarbowy : EntityCore
    {
        [Property(Length = 4, NotNull = true)]
        public virtual string Kod { get; set; }

        [Property(Length = 200, NotNull = true)]
        public virtual string Nazwa { get; set; }
    }

    /// <summary>Country: Polish name and two-letter ISO code.</summary>
    [Class(Table = "CountryCodes")]
    public class CountryCode : EntityCore
    {
        [Property(Length = 100, NotNull = true)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 2, NotNull = true)]
        public virtual string Skrot { get; set; }
    }

    /// <summary>Voivodeship name.</summary>
    [Class(Table = "Wojewodztwa")]
    public class Wojewodztwo : EntityCore
    {
        [Property(Length = 50, NotNull = true)]
        public virtual string Nazwa { get; set; }
    }

    /// <summary>Section of the Polish classification of activities (PKD).</summary>
    [Class(Table = "DzialySpr")]
    public class DzialySpr : EntityCore
    {
        [Property(Length = 10, NotNull = true)]
        public virtual string Kod { get; set; }

        [Property(Length = 300)]
        public virtual string Nazwa { get; set; }
    }

    /// <summary>A named setting of the database, e.g. its version ('WersjaDB').</summary>
    [Class(Table = "DatabaseInfo")]
    public class DatabaseInfo : EntityCore
    {
        [Property(Length = 50, NotNull = true)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 200)]
        public virtual string Wartosc { get; set; }
    }
}
