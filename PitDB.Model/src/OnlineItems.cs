/*
 * Maps four kinds of rows that belong to an online set to their own tables: scanned form files
 * with their XML, donations, children for the child relief, and other reliefs. Each kind points to
 * its ZestawOnline through a ZestawyOnlineId column, so one set can own many rows of each kind.
 * The large Length on Xml and Opis lets them hold long text.
 */
using NHibernate.Mapping.Attributes;
using Pit.Types;

namespace PitDB.Model
{
    /// <summary>A scanned form of an online set, stored as a file with its recognised XML.</summary>
    [Class(Table = "OnlineFiles")]
    public class OnlineFile : EntityCore
    {
        [Property(Length = 500)]
        public virtual string FilePath { get; set; }

        /// <summary>
        /// NotNull makes the column required; since a bool always has a value, an unassigned flag
        /// is stored as false.
        /// </summary>
        [Property(NotNull = true)]
        public virtual bool Podatnik { get; set; }

        /// <summary>
        /// NHibernate stores the enum as its integer value by default; 0 is Pit11, the only member
        /// PitFormType defines.
        /// </summary>
        [Property]
        public virtual PitFormType RodzajFormularza { get; set; }

        [Property(Length = 9999999)]
        public virtual string Xml { get; set; }

        [ManyToOne(ClassType = typeof(ZestawOnline), Column = "ZestawyOnlineId")]
        public virtual ZestawOnline ZestawOnline { get; set; }
    }

    /// <summary>A donation declared in an online set.</summary>
    [Class(Table = "DarowiznyOnline")]
    public class DarowiznyOnline : EntityCore
    {
        [Property(Length = 300)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 100)]
        public virtual string Kraj { get; set; }

        [Property(Length = 100)]
        public virtual string Miejscowosc { get; set; }

        [Property(Length = 150)]
        public virtual string Ulica { get; set; }

        [Property(Length = 20)]
        public virtual string NrDomu { get; set; }

        [Property(Length = 20)]
        public virtual string NrLokalu { get; set; }

        [Property(Length = 10)]
        public virtual string KodPocztowy { get; set; }

        [Property(Length = 100)]
        public virtual string Poczta { get; set; }

        /// <summary>
        /// These amounts are nullable, unlike those in InneUlgiOnline, so a donation can leave
        /// either side blank instead of zero.
        /// </summary>
        [Property]
        public virtual decimal? KwotaPodatnik { get; set; }

        [Property]
        public virtual decimal? KwotaMalzonek { get; set; }

        /// <summary>Path of the attached proof, if any.</summary>
        [Property(Length = 500)]
        public virtual string PlikLokalizacja { get; set; }

        [ManyToOne(ClassType = typeof(ZestawOnline), Column = "ZestawyOnlineId")]
        public virtual ZestawOnline ZestawOnline { get; set; }
    }

    /// <summary>A child for the child relief; months are "0" for the whole year or "m;m;m".</summary>
    [Class(Table = "UlgaDzieciOnline")]
    public class UlgaDzieciOnline : EntityCore
    {
        /// <summary>
        /// Eleven characters is the length of a PESEL number.
        /// </summary>
        [Property(Length = 11)]
        public virtual string Pesel { get; set; }

        /// <summary>
        /// Holds the month list described on the class as text, for example "0" for the whole year
        /// or "1;2;3" for three months. All twelve months with semicolons take 26 characters, well
        /// within 50.
        /// </summary>
        [Property(Length = 50)]
        public virtual string MiesiacePodatnik { get; set; }

        [Property(Length = 50)]
        public virtual string MiesiaceMalzonek { get; set; }

        [ManyToOne(ClassType = typeof(ZestawOnline), Column = "ZestawyOnlineId")]
        public virtual ZestawOnline ZestawOnline { get; set; }
    }

    /// <summary>Another relief declared in an online set.</summary>
    [Class(Table = "InneUlgiOnline")]
    public class InneUlgiOnline : EntityCore
    {
        [Property(Length = 300)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 9999999)]
        public virtual string Opis { get; set; }

        [Property]
        public virtual decimal KwotaPodatnik { get; set; }

        [Property]
        public virtual decimal KwotaMalzonek { get; set; }

        [Property(Length = 500)]
        public virtual string PlikLokalizacja { get; set; }

        [ManyToOne(ClassType = typeof(ZestawOnline), Column = "ZestawyOnlineId")]
        public virtual ZestawOnline ZestawOnline { get; set; }
    }
}
