using NHibernate.Mapping.Attributes;

namespace PitDB.Model
{
    /// <summary>
    /// One breakdown line of a calculated field of a form.
    /// </summary>
    [Class(Table = "CalcItems")]
    public class CalcItem : EntityCore
    {
        [ManyToOne(ClassType = typeof(Pit), Column = "PitId")]
        public virtual Pit Pit { get; set; }

        /// <summary>Name of the field the line belongs to.</summary>
        [Property(Length = 50)]
        public virtual string Field { get; set; }

        /// <summary>Description of the line.</summary>
        [Property(Length = 500)]
        public virtual string Name { get; set; }

        [Property]
        public virtual decimal ValueData { get; set; }
    }
}
