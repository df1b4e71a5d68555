/*
 * Maps one record of the Zestawy table through NHibernate attributes: taxpayer and spouse PESEL
 * fields, the settlement method and status, an amount, and the Edek, Upo and result fields of a
 * later send step. It also owns two one-to-many bags, of ZestawOnline and Pit rows, which both
 * link back through a ZestawId column in the child tables.
 */
using NHibernate.Mapping.Attributes;
using Pit.Types;
using System.Collections.Generic;

namespace PitDB.Model
{
    [Class(Table = "Zestawy")]
    public class Zestaw : EntityCore
    {
        /// <summary>
        /// Starts both collections as empty lists so a new, unsaved instance can be filled without
        /// null checks; loading from the database sets NHibernate's own collections in their place.
        /// </summary>
        public Zestaw()
        {
            ZestawyOnline = new List<ZestawOnline>();
            Pity = new List<Pit>();
        }

        [Property(Length = 200, NotNull = true)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 20, NotNull = true)]
        public virtual string PeselPodatnik { get; set; }

        [Property(Length = 20)]
        public virtual string PeselMalzonek { get; set; }

        [Property(NotNull = true)]
        public virtual System.DateTime DataZapisu { get; set; }

        [Property]
        public virtual SposobRozliczenia SposobRozliczenia { get; set; }

        [Property]
        public virtual StatusZestawu Status { get; set; }

        [Property(NotNull = true)]
        public virtual bool Korekta { get; set; }

        [Property]
        public virtual decimal KwotaZestawu { get; set; }

        [Property(Length = 20)]
        public virtual string UsKod { get; set; }

        /// <summary>
        /// Nullable, so the column stays empty until a send date is set, unlike DataZapisu, which
        /// is required.
        /// </summary>
        [Property]
        public virtual System.DateTime? SendEdekDate { get; set; }

        [Property(Length = 100)]
        public virtual string RefId { get; set; }

        [Property(Length = 20)]
        public virtual string ResultCode { get; set; }

        /// <summary>
        /// Length 9999999 puts no practical limit on the text; Edek and Upo below use the same
        /// setting.
        /// </summary>
        [Property(Length = 9999999)]
        public virtual string ResultDesc { get; set; }

        /// <summary>
        /// Kept as text of at most 10 characters rather than as a DateTime like SendEdekDate.
        /// </summary>
        [Property(Length = 10)]
        public virtual string UpoDate { get; set; }

        [Property(Length = 9999999)]
        public virtual string Edek { get; set; }

        [Property(Length = 9999999)]
        public virtual string Upo { get; set; }

        [Property]
        public virtual bool CzypobranoUpo { get; set; }


        /// <summary>
        /// Attribute orders 0, 1 and 2 set the order of the generated bag, key and one-to-many
        /// elements. Lazy False loads these rows together with the Zestaw, and Cascade none means
        /// saving or deleting a Zestaw does not save or delete them, so they must be persisted on
        /// their own.
        /// </summary>
        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "ZestawId", ForeignKey = "FK_Zestaw_ZestawOnline")]
        [OneToMany(2, ClassType = typeof(ZestawOnline))]
        public virtual IList<ZestawOnline> ZestawyOnline { get; set; }

        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "ZestawId", ForeignKey = "FK_Zestaw_Pit")]
        [OneToMany(2, ClassType = typeof(Pit))]
        public virtual IList<Pit> Pity { get; set; }
    }
}
