/*
 * Creates a new database in a temporary folder and saves, in one transaction, a set holding a
 * master PIT-37, a UPO document and one calculation row. A second session then reads the set back
 * and checks the stored values. The test also checks the dictionary tables (voivodeships, country
 * codes, tax offices, database version) that the new database already holds. The folder is removed
 * in finally even when an assertion fails.
 */
using NHibernate;
using NHibernate.Linq;
using Pit.Types;
using PitDB;
using PitDB.Model;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PitScan2019.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NewDatabase_ZestawWithPitRowsReadBack_DictionariesFilled()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pitdb_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));

                // The id is kept outside the first session so the second session can load the set
                // by key; it is read only after the commit.
                int zestawId;
                using (ISession session = MainDB.GetCurrentSession())
                using (ITransaction tr = session.BeginTransaction())
                {
                    var zestaw = new Zestaw
                    {
                        Nazwa = "PIT-37_Kowalski",
                        PeselPodatnik = "44051401458",
                        DataZapisu = new DateTime(2020, 3, 1),
                        SposobRozliczenia = SposobRozliczenia.Wspolnie,
                        Status = StatusZestawu.BrakWyslaniaDoBramy,
                        KwotaZestawu = 1234.56m,
                        UsKod = "0224"
                    };
                    // The set is saved before its Pit rows, and main before its calc row, so each
                    // child refers to a parent already saved in this session.
                    session.Save(zestaw);
                    var main = new PitDB.Model.Pit { Zestaw = zestaw, CzyMaster = true, Podatnik = true, Rodzaj = (int)DocType.PIT37, Dane = "<dane/>" };
                    var upo = new PitDB.Model.Pit { Zestaw = zestaw, Podatnik = true, Rodzaj = (int)DocType.UPODokument };
                    // Both sides of each link are set: the child's parent property and the
                    // parent's collection. This keeps the objects in memory consistent with what
                    // is saved.
                    zestaw.Pity.Add(main);
                    zestaw.Pity.Add(upo);
                    session.Save(main);
                    session.Save(upo);
                    var calc = new CalcItem { Pit = main, Field = "29", Name = "Pit11_1 poz. 29", ValueData = 100m };
                    main.CalcItems.Add(calc);
                    session.Save(calc);
                    tr.Commit();
                    zestawId = zestaw.Id;
                }

                // The first session has already been disposed, so this one loads the set from the
                // database file rather than from objects still held in memory.
                using (ISession session = MainDB.GetCurrentSession())
                {
                    Zestaw z = session.Get<Zestaw>(zestawId);
                    Assert.Equal("PIT-37_Kowalski", z.Nazwa);
                    Assert.Equal(SposobRozliczenia.Wspolnie, z.SposobRozliczenia);
                    Assert.Equal(1234.56m, z.KwotaZestawu);
                    Assert.Equal(2, z.Pity.Count);
                    PitDB.Model.Pit master = z.Pity.Single(p => p.CzyMaster);
                    // Rodzaj is a nullable int cast back to DocType. The assertion holds only if
                    // DocType.PIT37, used when saving, and DocType.PIT_37 have the same value.
                    Assert.Equal(DocType.PIT_37, (DocType)master.Rodzaj.Value);
                    Assert.Equal(100m, master.CalcItems.Single().ValueData);
                    // This requires (int)DocType.UPODokument, the value stored for the UPO row, to
                    // be 30.
                    Assert.Equal(30, z.Pity.Single(p => !p.CzyMaster).Rodzaj);

                    // This test saved no dictionary rows, so these counts and names must come from
                    // rows that CreateDatabase writes into every new database.
                    Assert.Equal(16, session.Query<Wojewodztwo>().Count());
                    Assert.Equal("PL", session.Query<CountryCode>().Single(c => c.Nazwa == "POLSKA").Skrot);
                    Assert.Equal("URZĄD SKARBOWY WROCŁAW-FABRYCZNA", session.Query<UrzadSkarbowy>().Single(u => u.Kod == "0224").Nazwa);
                    Assert.Equal("DRUGI URZĄD SKARBOWY W GDAŃSKU", session.Query<UrzadSkarbowy>().Single(u => u.Kod == "2206").Nazwa);
                    Assert.Equal("QA", session.Query<CountryCode>().Single(c => c.Nazwa == "KATAR").Skrot);
                    // The version row is part of the same seeded data, and a new database must
                    // report version "1".
                    Assert.Equal("1", session.Query<DatabaseInfo>().Single(d => d.Nazwa == "WersjaDB").Wartosc);
                }
            }
            finally
            {
                // An IOException while deleting is swallowed so that it cannot hide the test's own
                // result.
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }
    }
}
