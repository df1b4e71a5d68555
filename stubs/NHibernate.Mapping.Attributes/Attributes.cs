// Stands in for the NHibernate.Mapping.Attributes library: the mapping attributes that the entity
// classes carry. HbmSerializer turns them into hbm.xml for NHibernate.
using System;

namespace NHibernate.Mapping.Attributes
{
    /// <summary>Lazy setting of a collection.</summary>
    public enum CollectionLazy
    {
        Unspecified,
        True,
        False,
        Extra
    }

    /// <summary>Base of all mapping attributes; Position orders the attributes of one member.</summary>
    public abstract class BaseAttribute : Attribute
    {
        protected BaseAttribute()
        {
        }

        protected BaseAttribute(int position)
        {
            Position = position;
        }

        public int Position { get; set; }
    }

    /// <summary>Maps a class to a table.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    public class ClassAttribute : BaseAttribute
    {
        private bool? lazy;

        public ClassAttribute()
        {
        }

        public ClassAttribute(int position) : base(position)
        {
        }

        public string Table { get; set; }
        public string Name { get; set; }
        public bool Lazy { get => lazy ?? true; set => lazy = value; }
        public bool LazySpecified => lazy.HasValue;
    }

    /// <summary>Maps the identifier property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class IdAttribute : BaseAttribute
    {
        public IdAttribute()
        {
        }

        public IdAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Column { get; set; }
        public string Type { get; set; }
    }

    /// <summary>Identifier generator of an Id (for example "native").</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class GeneratorAttribute : BaseAttribute
    {
        public GeneratorAttribute()
        {
        }

        public GeneratorAttribute(int position) : base(position)
        {
        }

        public string Class { get; set; }
    }

    /// <summary>Maps a property to a column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class PropertyAttribute : BaseAttribute
    {
        public PropertyAttribute()
        {
        }

        public PropertyAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Column { get; set; }
        public string Type { get; set; }
        public int Length { get; set; }
        public bool NotNull { get; set; }
        public bool Unique { get; set; }
    }

    /// <summary>Maps a reference to another entity through a foreign key column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ManyToOneAttribute : BaseAttribute
    {
        public ManyToOneAttribute()
        {
        }

        public ManyToOneAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public System.Type ClassType { get; set; }
        public string Column { get; set; }
        public string ForeignKey { get; set; }
        public string Cascade { get; set; }
        public bool NotNull { get; set; }
    }

    /// <summary>Maps a collection as an unordered bag.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class BagAttribute : BaseAttribute
    {
        public BagAttribute()
        {
        }

        public BagAttribute(int position) : base(position)
        {
        }

        public string Name { get; set; }
        public string Table { get; set; }
        public CollectionLazy Lazy { get; set; }
        public string Cascade { get; set; }
        public bool Inverse { get; set; }
    }

    /// <summary>Foreign key column of a collection.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class KeyAttribute : BaseAttribute
    {
        public KeyAttribute()
        {
        }

        public KeyAttribute(int position) : base(position)
        {
        }

        public string Column { get; set; }
        public string ForeignKey { get; set; }
    }

    /// <summary>Element class of a one-to-many collection.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class OneToManyAttribute : BaseAttribute
    {
        public OneToManyAttribute()
        {
        }

        public OneToManyAttribute(int position) : base(position)
        {
        }

        public System.Type ClassType { get; set; }
    }
}
