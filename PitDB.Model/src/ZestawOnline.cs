/*
 * Maps one record of the ZestawyOnline table through NHibernate attributes: a required PelnonixId
 * and status, user and mail flags, a joint-settlement flag, an income amount, notes and several
 * OPP and office fields. Each row points to its parent Zestaw through the ZestawId column, the
 * same column the Zestaw side uses as the key of its ZestawyOnline bag. It owns four child bags,
 * all keyed by a ZestawyOnlineId column in the child tables, loaded eagerly and without cascading.
 */
using NHibernate.Mapping.Attributes;
using Pit.Types;
using System;
using System.Collections.Generic;

namespace PitDB.Model
{
    [Class(Table = "ZestawyOnline")]
    public class ZestawOnline : EntityCore
    {
        /// <summary>
        /// Starts all four bags as empty lists so a new instance can take child rows before it is
        /// saved; loading from the database sets NHibernate's collections in their place.
        /// </summary>
        public ZestawOnline()
        {
            OnlineFiles = new List<OnlineFile>();

            DarowiznyOnline = new List<DarowiznyOnline>();
            UlgaDzieciOnline = new List<UlgaDzieciOnline>();
            InneUlgiOnline = new List<InneUlgiOnline>();
        }
        [Property(NotNull = true)]
        public virtual int PelnonixId { get; set; }
        [Property(Length = 200)]
        public virtual string UserEmail { get; set; }
        [Property(Length = 200)]
        public virtual string UserId { get; set; }
        [Property(NotNull = true)]
        public virtual bool SendMail { get; set; }
        [Property(NotNull = true)]
        public virtual bool RozliczenieWspolne { get; set; }
        [Property(NotNull = true)]
        public virtual bool SendEdeklaracje { get; set; }
        [Property(NotNull = true)]
        public virtual decimal KwotaPrzychodu { get; set; }

        [Property(Length = 9999999)]
        public virtual string Uwagi { get; set; }

        /// <summary>
        /// No NotNull is set, so a row can be stored before it is tied to a Zestaw. Since this
        /// property and Zestaw.ZestawyOnline both map ZestawId, setting only one side in memory
        /// leaves the other out of step until the data is reloaded.
        /// </summary>
        [ManyToOne(ClassType = typeof(Zestaw), Column = "ZestawId")]
        public virtual Zestaw Zestaw { get; set; }

        [Property(NotNull = true)]
        public virtual PelnoNixZestawStatus Status { get; set; }


        /// <summary>
        /// Required and not nullable, so a value must be assigned before saving; an unassigned
        /// DateTime holds DateTime.MinValue.
        /// </summary>
        [Property(NotNull = true)]
        public virtual DateTime DataPobrania { get; set; }



        [Property(Length = 20)]
        public virtual string Krs { get; set; }

        [Property(NotNull = true)]
        public virtual bool ZgodaOpp { get; set; }

        [Property(Length = 300)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 400)]
        public virtual string CelSzczegolowy { get; set; }

        [Property(Length = 100)]
        public virtual string UrzadSakrbowy { get; set; }

        [Property]
        public virtual bool Fvat { get; set; }


        /// <summary>
        /// Each child bag names its own foreign key but uses the same ZestawyOnlineId column; Lazy
        /// False fetches the rows with the parent, and Cascade none leaves saving and deleting them
        /// to the caller.
        /// </summary>
        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "ZestawyOnlineId", ForeignKey = "FK_ZestawOnline_OnlineFile")]
        [OneToMany(2, ClassType = typeof(OnlineFile))]
        public virtual IList<OnlineFile> OnlineFiles { get; set; }


        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "ZestawyOnlineId", ForeignKey = "FK_ZestawOnline_DarowiznyOnline")]
        [OneToMany(2, ClassType = typeof(DarowiznyOnline))]
        public virtual IList<DarowiznyOnline> DarowiznyOnline { get; set; }


        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "ZestawyOnlineId", ForeignKey = "FK_ZestawOnline_UlgaDzieciOnline")]
        [OneToMany(2, ClassType = typeof(UlgaDzieciOnline))]
        public virtual IList<UlgaDzieciOnline> UlgaDzieciOnline { get; set; }

        [Bag(0, Lazy = CollectionLazy.False, Cascade = "none")]
        [Key(1, Column = "ZestawyOnlineId", ForeignKey = "FK_ZestawOnline_InneUlgiOnline")]
        [OneToMany(2, ClassType = typeof(InneUlgiOnline))]
        public virtual IList<InneUlgiOnline> InneUlgiOnline { get; set; }
    }
}
