/*
 * Maps a person from the taxpayer address book to the Podatnicy table through NHibernate mapping
 * attributes: name parts, the two tax identifiers, a birth date, and links to an address row and a
 * tax office row held as foreign key columns.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace PitDB.Model
{
    /// <summary>
    /// A person in the taxpayer address book.
    /// </summary>
    [Class(Table = "Podatnicy")]
    public class Podatnik : EntityCore
    {
        [Property(Length = 100)]
        public virtual string Name { get; set; }

        [Property(Length = 100)]
        public virtual string DrugieImie { get; set; }

        [Property(Length = 150)]
        public virtual string Surname { get; set; }

        [Property(Length = 11)]
        public virtual string Pesel { get; set; }

        [Property(Length = 10)]
        public virtual string Nip { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a person never given a birth date still holds
        /// default(DateTime).
        /// </summary>
        [Property]
        public virtual DateTime BirdthDate { get; set; }

        [ManyToOne(ClassType = typeof(Adres), Column = "IdAdres")]
        public virtual Adres Adres { get; set; }

        [ManyToOne(ClassType = typeof(UrzadSkarbowy), Column = "IdUrzadSkarbowy")]
        public virtual UrzadSkarbowy UrzadSkarbowy { get; set; }
    }
}
