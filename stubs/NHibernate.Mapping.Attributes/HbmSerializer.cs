// Stands in for NHibernate.Mapping.Attributes.HbmSerializer: writes the hbm.xml mapping of the
// classes that carry [Class], read from their mapping attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NHibernate.Mapping.Attributes
{
    public class HbmSerializer
    {
        private const string Ns = "urn:nhibernate-mapping-2.2";

        public static HbmSerializer Default { get; } = new HbmSerializer();

        /// <summary>default-lazy of the generated hibernate-mapping element.</summary>
        public bool HbmDefaultLazy { get; set; } = true;

        /// <summary>Mapping of all [Class] types of the assembly.</summary>
        public MemoryStream Serialize(Assembly assembly)
        {
            return Serialize(assembly.GetTypes().Where(t => t.IsDefined(typeof(ClassAttribute), false)).OrderBy(t => t.FullName));
        }

        /// <summary>Mapping of one [Class] type.</summary>
        public MemoryStream Serialize(System.Type type)
        {
            return Serialize(new[] { type });
        }

        private MemoryStream Serialize(IEnumerable<System.Type> types)
        {
            var stream = new MemoryStream();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("hibernate-mapping", Ns);
                w.WriteAttributeString("default-lazy", HbmDefaultLazy ? "true" : "false");
                foreach (System.Type t in types)
                    WriteClass(w, t);
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            stream.Position = 0;
            return stream;
        }

        private static string TypeName(System.Type t)
        {
            return t.FullName + ", " + t.Assembly.GetName().Name;
        }

        private static void WriteClass(XmlWriter w, System.Type t)
        {
            var ca = t.GetCustomAttribute<ClassAttribute>(false);
            w.WriteStartElement("class", Ns);
            w.WriteAttributeString("name", ca.Name ?? TypeName(t));
            w.WriteAttributeString("table", ca.Table ?? t.Name);
            if (ca.LazySpecified)
                w.WriteAttributeString("lazy", ca.Lazy ? "true" : "false");

            // Base classes first, so that an Id declared in a common base comes before the properties.
            var members = new List<PropertyInfo>();
            // Members come in declaration order, base classes first, and Position is never read,
            // whereas the real library uses Position to order the attributes of one member.
            for (System.Type b = t; b != null && b != typeof(object); b = b.BaseType)
                members.InsertRange(0, b.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            PropertyInfo id = members.FirstOrDefault(m => m.IsDefined(typeof(IdAttribute), false));
            if (id == null)
                throw new MappingException("Class " + t.FullName + " has no [Id] member.");
            WriteId(w, id);

            foreach (PropertyInfo m in members)
            {
                if (m == id)
                    continue;
                // Each member is written only as the first of Property, ManyToOne or Bag it
                // carries, and no other element kind is ever emitted; the real library also maps
                // sets, lists, components and more, which this stub cannot write.
                if (m.GetCustomAttribute<PropertyAttribute>(false) is PropertyAttribute pa)
                    WriteProperty(w, m, pa);
                else if (m.GetCustomAttribute<ManyToOneAttribute>(false) is ManyToOneAttribute mo)
                    WriteManyToOne(w, m, mo);
                else if (m.GetCustomAttribute<BagAttribute>(false) is BagAttribute bag)
                    WriteBag(w, m, bag);
            }
            w.WriteEndElement();
        }

        private static void WriteId(XmlWriter w, PropertyInfo m)
        {
            var ia = m.GetCustomAttribute<IdAttribute>(false);
            w.WriteStartElement("id", Ns);
            w.WriteAttributeString("name", ia.Name ?? m.Name);
            if (ia.Column != null)
                w.WriteAttributeString("column", ia.Column);
            if (ia.Type != null)
                w.WriteAttributeString("type", ia.Type);
            var ga = m.GetCustomAttribute<GeneratorAttribute>(false);
            w.WriteStartElement("generator", Ns);
            w.WriteAttributeString("class", ga?.Class ?? "native");
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static void WriteProperty(XmlWriter w, PropertyInfo m, PropertyAttribute pa)
        {
            w.WriteStartElement("property", Ns);
            w.WriteAttributeString("name", pa.Name ?? m.Name);
            if (pa.Column != null)
                w.WriteAttributeString("column", pa.Column);
            if (pa.Type != null)
                w.WriteAttributeString("type", pa.Type);
            if (pa.Length > 0)
                w.WriteAttributeString("length", pa.Length.ToString());
            if (pa.NotNull)
                w.WriteAttributeString("not-null", "true");
            if (pa.Unique)
                w.WriteAttributeString("unique", "true");
            w.WriteEndElement();
        }

        private static void WriteManyToOne(XmlWriter w, PropertyInfo m, ManyToOneAttribute mo)
        {
            w.WriteStartElement("many-to-one", Ns);
            w.WriteAttributeString("name", mo.Name ?? m.Name);
            w.WriteAttributeString("class", TypeName(mo.ClassType ?? m.PropertyType));
            if (mo.Column != null)
                w.WriteAttributeString("column", mo.Column);
            if (mo.ForeignKey != null)
                w.WriteAttributeString("foreign-key", mo.ForeignKey);
            if (mo.Cascade != null)
                w.WriteAttributeString("cascade", mo.Cascade);
            if (mo.NotNull)
                w.WriteAttributeString("not-null", "true");
            w.WriteEndElement();
        }

        private static void WriteBag(XmlWriter w, PropertyInfo m, BagAttribute bag)
        {
            var key = m.GetCustomAttribute<KeyAttribute>(false);
            var otm = m.GetCustomAttribute<OneToManyAttribute>(false);
            if (key == null || otm == null)
                throw new MappingException("Bag " + m.DeclaringType.FullName + "." + m.Name + " needs [Key] and [OneToMany].");

            w.WriteStartElement("bag", Ns);
            w.WriteAttributeString("name", bag.Name ?? m.Name);
            if (bag.Table != null)
                w.WriteAttributeString("table", bag.Table);
            if (bag.Inverse)
                w.WriteAttributeString("inverse", "true");
            if (bag.Cascade != null)
                w.WriteAttributeString("cascade", bag.Cascade);
            if (bag.Lazy != CollectionLazy.Unspecified)
                w.WriteAttributeString("lazy", bag.Lazy == CollectionLazy.Extra ? "extra" : bag.Lazy == CollectionLazy.True ? "true" : "false");

            w.WriteStartElement("key", Ns);
            if (key.Column != null)
                w.WriteAttributeString("column", key.Column);
            if (key.ForeignKey != null)
                w.WriteAttributeString("foreign-key", key.ForeignKey);
            w.WriteEndElement();

            w.WriteStartElement("one-to-many", Ns);
            w.WriteAttributeString("class", TypeName(otm.ClassType));
            w.WriteEndElement();

            w.WriteEndElement();
        }
    }
}
