using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace PitDB.Model
{
    /// <summary>
    /// One form of a set: its kind, owner and field values.
    /// </summary>
    [Class(Table = "Pity")]
    public class Pit : EntityCore
    {
        public Pit()
        {
            CalcItems = new List<CalcItem>();
        }

        [ManyToOne(ClassType = typeof(Zestaw), Column = "ZestawId")]
        public virtual Zestaw Zestaw { get; set; }

        /// <summary>The main form of the set.</summary>
        [Property(NotNull = true)]
        public virtual bool CzyMaster { get; set; }

        /// <summary>True for the taxpayer's form, false for the spouse's.</summary>
        [Property(NotNull = true)]
        public virtual bool Podatnik { get; set; }

        /// <summary>Kind of the form, (int)Pit.Types.DocType.</summary>
        [Property]
        public virtual int? Rodzaj { get; set; }

        /// <summary>Field values as XML.</summary>
        [Property(Length = 9999999)]
        public virtual string Dane { get; set; }

        /// <summary>Identifier of the document within the set.</summary>
        [Property(Length = 100)]
        public virtual string Stempel { get; set; }

        [Property]
        public virtual bool MasterAttach { get; set; }

        /// <summary>Breakdown lines of the calculated fields.</summary>
        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "PitId", ForeignKey = "FK_Pit_CalcItem")]
        [OneToMany(2, ClassType = typeof(CalcItem))]
        public virtual IList<CalcItem> CalcItems { get; set; }
    }
}
