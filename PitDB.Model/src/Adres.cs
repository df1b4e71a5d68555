/*
 * Maps a taxpayer address to the Adresy table through NHibernate mapping attributes. Each part is
 * a separate optional string column, and its Length sets the column size in the generated schema.
 */
using NHibernate.Mapping.Attributes;

namespace PitDB.Model
{
    /// <summary>
    /// Address of a taxpayer.
    /// </summary>
    [Class(Table = "Adresy")]
    public class Adres : EntityCore
    {
        /// <summary>
        /// Members are virtual because NHibernate expects overridable properties on mapped classes.
        /// </summary>
        [Property(Length = 100)]
        public virtual string Kraj { get; set; }

        [Property(Length = 50)]
        public virtual string Wojewodztwo { get; set; }

        [Property(Length = 100)]
        public virtual string Powiat { get; set; }

        [Property(Length = 100)]
        public virtual string Gmina { get; set; }

        [Property(Length = 150)]
        public virtual string Ulica { get; set; }

        [Property(Length = 20)]
        public virtual string Nrdomu { get; set; }

        [Property(Length = 20)]
        public virtual string Nrlokalu { get; set; }

        [Property(Length = 100)]
        public virtual string Miejscowosc { get; set; }

        [Property(Length = 10)]
        public virtual string KodPocztowy { get; set; }

        [Property(Length = 100)]
        public virtual string Poczta { get; set; }
    }
}
