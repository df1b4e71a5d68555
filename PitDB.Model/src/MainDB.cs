using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;
using PitDB.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace PitDB
{
    /// <summary>
    /// The program's database: an SQLite file mapped with NHibernate.
    /// </summary>
    public static class MainDB
    {
        /// <summary>Version of the schema written by CreateDatabase.</summary>
        public const int DB_VERSION = 1;

        private const string DictionaryResource = "PitDB.Model.Data.Slowniki.xml";

        private static ISessionFactory factory;

        /// <summary>
        /// Creates the database file with its tables and dictionary rows and connects to it. An
        /// existing file keeps its data: only missing tables and empty dictionaries are added.
        /// </summary>
        public static void CreateDatabase(string dbFile)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(dbFile));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            bool exists = File.Exists(dbFile) && new FileInfo(dbFile).Length > 0;
            string connectionString = new System.Data.SQLite.SQLiteConnectionStringBuilder() { DataSource = dbFile }.ConnectionString;
            Configuration cfg = BuildConfiguration(connectionString, false);
            if (exists)
                new SchemaUpdate(cfg).Execute(false, true);
            else
                new SchemaExport(cfg).Create(false, true);

            SetFactory(cfg.BuildSessionFactory());
            FillDictionaries();
        }

        /// <summary>
        /// Connects to an existing database. updateSchema adds tables and columns that the
        /// mappings have and the file lacks.
        /// </summary>
        public static void CreateFactory(string connectionString, bool showSql, bool updateSchema)
        {
            Configuration cfg = BuildConfiguration(connectionString, showSql);
            if (updateSchema)
                new SchemaUpdate(cfg).Execute(false, true);
            SetFactory(cfg.BuildSessionFactory());
        }

        /// <summary>
        /// Opens a new session; the caller disposes it.
        /// </summary>
        public static ISession GetCurrentSession()
        {
            if (factory == null)
                throw new InvalidOperationException("Brak połączenia z bazą danych.");
            return factory.OpenSession();
        }

        private static void SetFactory(ISessionFactory newFactory)
        {
            ISessionFactory old = factory;
            factory = newFactory;
            old?.Dispose();
        }

        private static Configuration BuildConfiguration(string connectionString, bool showSql)
        {
            var cfg = new Configuration();
            cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.SQLiteDialect).AssemblyQualifiedName);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.SQLite20Driver).AssemblyQualifiedName);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionProvider, typeof(NHibernate.Connection.DriverConnectionProvider).AssemblyQualifiedName);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connectionString);
            cfg.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "none");
            cfg.SetProperty(NHibernate.Cfg.Environment.ShowSql, showSql ? "true" : "false");

            // Sessions are short and entities are read after they are closed, so references and
            // collections are loaded at once.
            var serializer = new HbmSerializer { HbmDefaultLazy = false };
            using (Stream hbm = serializer.Serialize(typeof(EntityCore).Assembly))
            {
                cfg.AddInputStream(hbm);
            }
            return cfg;
        }

        /// <summary>
        /// Fills the dictionary tables from the data shipped with the program, each only when it
        /// is empty, and records the database version.
        /// </summary>
        private static void FillDictionaries()
        {
            XDocument data;
            using (Stream s = typeof(MainDB).Assembly.GetManifestResourceStream(DictionaryResource))
            {
                data = XDocument.Load(s);
            }
            XElement root = data.Root;

            using (ISession session = GetCurrentSession())
            using (ITransaction tr = session.BeginTransaction())
            {
                if (!session.Query<Wojewodztwo>().Any())
                    foreach (XElement e in root.Elements("Wojewodztwo"))
                        session.Save(new Wojewodztwo { Nazwa = (string)e.Attribute("Nazwa") });

                if (!session.Query<CountryCode>().Any())
                    foreach (XElement e in root.Elements("Kraj"))
                        session.Save(new CountryCode { Skrot = (string)e.Attribute("Skrot"), Nazwa = (string)e.Attribute("Nazwa") });

                if (!session.Query<UrzadSkarbowy>().Any())
                    foreach (XElement e in root.Elements("UrzadSkarbowy"))
                        session.Save(new UrzadSkarbowy { Kod = (string)e.Attribute("Kod"), Nazwa = (string)e.Attribute("Nazwa") });

                if (!session.Query<DzialySpr>().Any())
                    foreach (XElement e in root.Elements("DzialSpr"))
                        session.Save(new DzialySpr { Kod = (string)e.Attribute("Kod"), Nazwa = (string)e.Attribute("Nazwa") });

                if (!session.Query<DatabaseInfo>().Any(d => d.Nazwa == "WersjaDB"))
                    session.Save(new DatabaseInfo { Nazwa = "WersjaDB", Wartosc = DB_VERSION.ToString() });

                tr.Commit();
            }
        }
    }
}
