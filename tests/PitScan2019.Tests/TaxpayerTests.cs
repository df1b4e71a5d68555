/*
 * Tests the taxpayer register against a fresh database in a temporary folder for each test
 * instance. The cases cover adding and editing through PodatnikDialog, refusing an invalid PESEL,
 * the taxpayer limit, importing from an XML file and from an older database file, and copying a
 * taxpayer into every form of a set. Dialogs are driven in code: fields are found by control name
 * and OK is clicked, while a Windows Forms timer on the UI thread answers windows opened inside a
 * blocking call. Private handlers of PodatnicyViewDialog are reached by reflection and called with
 * null sender and arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Core;
using NHibernate;
using NHibernate.Linq;
using PitDB;
using PitDB.Model;
using Pit.Types;
using PitScan.Business;
using Pity.Base;
using Pity.Base.CustomMessageBox;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2019.Tests
{
    public class TaxpayerTests : IDisposable
    {
        private readonly string folder;
        private readonly ISession session;
        private readonly ContextApp context;

        public TaxpayerTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "pitpod_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Every instance builds its own database file and session, so each test starts empty
            // and shares no rows.
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
        }

        public void Dispose()
        {
            session.Dispose();
            // The session is closed before the folder holding its database file is removed.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Controls.Find also searches nested containers; Single fails the test unless exactly one
        /// control has the name.
        /// </summary>
        private static void Type(Form dlg, string name, string text)
        {
            ((TextBox)dlg.Controls.Find(name, true).Single()).Text = text;
        }

        /// <summary>
        /// PerformClick only raises Click on a button that can be selected, which needs a shown
        /// form, so the dialog is shown first; its DialogResult is read before Close.
        /// </summary>
        private static DialogResult ClickOk(PodatnikDialog dlg)
        {
            dlg.Show();
            ((Button)dlg.Controls.Find("okButton", true).Single()).PerformClick();
            DialogResult result = dlg.DialogResult;
            dlg.Close();
            return result;
        }

        [Fact]
        public void Taxpayer_AddedThenEdited_StoredInDatabase()
        {
            var add = new PodatnikDialog(false) { Context = context };
            Type(add, "imieEdit", "Jan");
            Type(add, "nazwiskoEdit", "Kowalski");
            // This PESEL is expected to pass the dialog's check; the invalid-PESEL test uses the
            // same number with a different last digit.
            Type(add, "peselEdit", "44051401458");
            Type(add, "miejscowoscEdit", "Poznań");
            Assert.Equal(DialogResult.OK, ClickOk(add));

            // Single also shows that the dialog saved exactly one taxpayer, together with its
            // address.
            Podatnik stored = session.Query<Podatnik>().Single();
            Assert.Equal("Kowalski", stored.Surname);
            Assert.Equal("Poznań", stored.Adres.Miejscowosc);

            // true opens the dialog for editing, and SetData fills it from the stored taxpayer;
            // the final Single shows that the change updated that row and added none.
            var edit = new PodatnikDialog(true) { Context = context };
            edit.SetData(stored);
            Type(edit, "nazwiskoEdit", "Nowak");
            Assert.Equal(DialogResult.OK, ClickOk(edit));

            // Clear drops the session's cached objects, so the query reads the saved surname from
            // the database instead of returning the instance already in memory.
            session.Clear();
            Assert.Equal("Nowak", session.Query<Podatnik>().Single().Surname);
        }

        [Fact]
        public void Taxpayer_InvalidPesel_Refused()
        {
            var add = new PodatnikDialog(false) { Context = context };
            Type(add, "imieEdit", "Jan");
            Type(add, "nazwiskoEdit", "Kowalski");
            Type(add, "peselEdit", "44051401459");

            // Any result other than OK counts as a refusal, and no taxpayer may reach the
            // database.
            Assert.NotEqual(DialogResult.OK, ClickOk(add));
            Assert.Equal(0, session.Query<Podatnik>().Count());
        }

        [Fact]
        public void Taxpayer_LimitReached_NewTaxpayerNotOffered()
        {
            using (var tx = session.BeginTransaction())
            {
                // The address is saved before the taxpayer that refers to it, and both are
                // committed before the handler runs.
                var p = new Podatnik { Name = "Anna", Surname = "Nowak", Pesel = "44051401458", Adres = new Adres() };
                session.Save(p.Adres);
                session.Save(p);
                tx.Commit();
            }

            // The global limit is kept here and restored in finally, so later tests run with the
            // real value.
            int limit = Constants.MaxPodatnicy;
            var opened = new List<string>();
            var view = new PodatnicyViewDialog() { Context = context };
            // Every window the handler opens is recorded and closed, so modal ones return at once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Every form except the view is recorded by type name and closed, so the handler
                // cannot block on a modal window.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != view).ToList())
                {
                    opened.Add(f.GetType().Name);
                    f.Close();
                }
            };
            try
            {
                // With one taxpayer stored, a limit of 1 is already reached when the handler runs.
                Constants.MaxPodatnicy = 1;
                timer.Start();
                // The handler is private, so reflection calls it directly with null sender and
                // event arguments; the view itself is never shown.
                typeof(PodatnicyViewDialog).GetMethod("DodajItem_ElementClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { null, null });
            }
            finally
            {
                timer.Stop();
                Constants.MaxPodatnicy = limit;
            }

            // Some window must have opened, but not the taxpayer dialog, and the count must stay
            // at one.
            Assert.DoesNotContain(nameof(PodatnikDialog), opened);
            Assert.NotEmpty(opened);
            Assert.Equal(1, session.Query<Podatnik>().Count());
        }

        /// <summary>
        /// Runs "Importuj wpisy" of the taxpayer base: the import dialog gets the file and OK, every
        /// message box is recorded and closed, the progress window is closed at the end.
        /// </summary>
        private List<string> Import(string kind, string path)
        {
            var messages = new List<string>();
            var view = new PodatnicyViewDialog() { Context = context };
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                {
                    // The DialogResult check ensures the import dialog is answered only once, even
                    // if it is still visible on the next tick after OK.
                    if (f is ImportDialog dlg && dlg.Visible && dlg.DialogResult == DialogResult.None)
                    {
                        // The import type is picked by the start of the radio button text, and the
                        // dialog must have exactly one text box, which receives the path.
                        dlg.Controls.OfType<RadioButton>().Single(r => r.Text.StartsWith(kind)).Checked = true;
                        dlg.Controls.OfType<TextBox>().Single().Text = path;
                        ((Button)dlg.Controls.Find("okButton", true).Single()).PerformClick();
                    }
                    else if (f is MsgBox2 box && box.Visible)
                    {
                        messages.Add(box.Message);
                        box.Close();
                    }
                }
            };
            try
            {
                timer.Start();
                typeof(PodatnicyViewDialog).GetMethod("ImportItem_ElementClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { null, null });
            }
            finally
            {
                timer.Stop();
                // The progress window can still be open after the handler returns, so it is closed
                // here; forms owned by another thread are skipped, because a control may only be
                // touched from the thread that created it.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f is ProgressWindow).ToList())
                    f.Close();
                view.Dispose();
            }
            // The session is cleared so the caller's queries read the rows the import wrote, not
            // cached objects.
            session.Clear();
            return messages;
        }

        private string WriteXml(params string[] podatnicy)
        {
            // The file name is fixed, so each call overwrites the previous file.
            string path = Path.Combine(folder, "podatnicy.xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" standalone=\"yes\"?>\n<DataSetPodatnik xmlns=\"http://tempuri.org/DataSetPodatnik.xsd\">"
                + string.Concat(podatnicy) + "</DataSetPodatnik>");
            return path;
        }

        private static string XmlPodatnik(string name, string surname, string pesel, bool withPoczta = true)
        {
            // The birth date is written day first, then month, then year. When withPoczta is false
            // the Poczta element is left out, and the missing-element test relies on that.
            return "<Podatnik><Name>" + name + "</Name><Surname>" + surname + "</Surname><Pesel>" + pesel + "</Pesel><Nip></Nip>"
                + "<BirdthDate>14-05-1944</BirdthDate><Wojewodztwo>MAZOWIECKIE</Wojewodztwo><Country>POLSKA</Country><Powiat>Warszawa</Powiat>"
                + "<Gmina>Warszawa</Gmina><Street>Prosta</Street><NrDomu>1</NrDomu><NrLokalu>2</NrLokalu><City>Warszawa</City>"
                + "<PostCode>00-001</PostCode>" + (withPoczta ? "<Poczta>Warszawa</Poczta>" : "") + "</Podatnik>";
        }

        [Fact]
        public void Import_XmlFile_TaxpayersWithAddressStored()
        {
            string path = WriteXml(XmlPodatnik("Anna", "Zielińska", "44051401458"));

            // Import picks the radio button whose text starts with "Plik XML".
            List<string> messages = Import("Plik XML", path);

            Assert.Equal(new[] { "Zakończono import" }, messages);
            Podatnik p = session.Query<Podatnik>().Single();
            Assert.Equal("Zielińska", p.Surname);
            Assert.Equal(new DateTime(1944, 5, 14), p.BirdthDate);
            Assert.Equal("Warszawa", p.Adres.Miejscowosc);
            Assert.Equal("00-001", p.Adres.KodPocztowy);
        }

        [Fact]
        public void Import_XmlFileWithMissingElement_StopsAtThatTaxpayer()
        {
            // The second taxpayer has no Poczta element.
            string path = WriteXml(XmlPodatnik("Anna", "Zielińska", "44051401458"),
                XmlPodatnik("Piotr", "Wiśniewski", "80010112344", withPoczta: false),
                XmlPodatnik("Ewa", "Lis", "02070803628"));

            List<string> messages = Import("Plik XML", path);

            // The import must stop at the second taxpayer: one message that is not the completion
            // message, and only the first taxpayer stored, so the third is never reached.
            Assert.DoesNotContain("Zakończono import", messages);
            Assert.Single(messages);
            Assert.Equal(new[] { "Zielińska" }, session.Query<Podatnik>().Select(p => p.Surname).ToArray());
        }

        [Fact]
        public void Import_DatabaseFile_NewTaxpayersAddedExistingSkipped()
        {
            using (var tx = session.BeginTransaction())
            {
                // This existing taxpayer has the same PESEL as the second row of the old database,
                // so that row must be skipped.
                var p = new Podatnik { Name = "Jan", Surname = "Kowalski", Pesel = "44051401458", Nip = "", Adres = new Adres() };
                session.Save(p.Adres);
                session.Save(p);
                tx.Commit();
            }
            string path = Path.Combine(folder, "stara.db");
            // An empty file is created before SqlHelper connects to it.
            File.Create(path).Dispose();
            using (var sql = new SqlHelper(path, true))
            {
                Assert.True(sql.Connect());
                // The old database keeps addresses and taxpayers in separate tables, linked by
                // IdAdres.
                sql.ExecQuery("create table Adresy(ID integer primary key, Wojewodztwo text, Kraj text, Powiat text, Gmina text, Ulica text, NrDomu text, NrLokalu text, Miejscowosc text, KodPocztowy text, Poczta text)");
                sql.ExecQuery("create table Podatnicy(ID integer primary key, Name text, Surname text, Pesel text, Nip text, BirdthDate text, IdAdres integer)");
                sql.ExecQuery("insert into Adresy values(1, 'MAŁOPOLSKIE', 'POLSKA', 'Kraków', 'Kraków', 'Rynek', '3', '', 'Kraków', '30-001', 'Kraków')");
                // This row holds a dashed number in the Pesel column and an empty Nip; the test
                // expects it to be stored as a NIP without dashes.
                sql.ExecQuery("insert into Podatnicy values(1, 'Piotr', 'Wiśniewski', '526-000-12-46', '', '1980-01-01', 1)");
                // This row has no address and duplicates the existing taxpayer, so it must not be
                // added.
                sql.ExecQuery("insert into Podatnicy values(2, 'Jan', 'Kowalski', '44051401458', '', '1944-05-14', null)");
            }

            List<string> messages = Import("Baza danych", path);

            Assert.Equal(new[] { "Zakończono import" }, messages);
            // One existing taxpayer plus one imported taxpayer.
            Assert.Equal(2, session.Query<Podatnik>().Count());
            Podatnik imported = session.Query<Podatnik>().Single(p => p.Surname == "Wiśniewski");
            Assert.Equal("5260001246", imported.Nip);
            Assert.Equal("Kraków", imported.Adres.Miejscowosc);
        }

        [Fact]
        public void InsertPodatnikData_ChosenTaxpayer_WrittenIntoEveryFormOfTheSet()
        {
            // The taxpayer is built in memory and never saved; only the documents are checked.
            var p = new Podatnik
            {
                Name = "Jan", Surname = "Kowalski", Pesel = "44051401458", BirdthDate = new DateTime(1944, 5, 14),
                Adres = new Adres { Kraj = "POLSKA", Miejscowosc = "Poznań", Ulica = "Długa", Nrdomu = "5", KodPocztowy = "60-001" }
            };
            var docs = new Documents(context);
            Document main = docs.AddDocument(true, DocType.PIT_37, true,
                new DocumentParameters(SposobRozliczenia.Podatnik, OpcjaRozliczenia.Brak, false), context);
            Document pitO = docs.AddDocument(false, DocType.PIT_O, true, context);
            main.AddChild(pitO);

            // The tag fields checked below all begin with the string passed here.
            docs.InsertPodatnikData(p, "Podatnik");

            // The PESEL must reach the Podatnik.Nip field of both the main form and its child.
            foreach (Document doc in docs.DocItems)
                Assert.Equal("44051401458", doc.GetTagField("Podatnik.Nip").Value);
            // Values are upper-cased before comparing, so the case the form stores does not
            // matter; the surname is expected in Podatnik.Name and the first name in
            // Podatnik.Surname.
            Assert.Equal("KOWALSKI", main.GetTagField("Podatnik.Name").Value.ToString().ToUpper());
            Assert.Equal("JAN", main.GetTagField("Podatnik.Surname").Value.ToString().ToUpper());
            Assert.Equal("POZNAŃ", main.GetTagField("Podatnik.City").Value.ToString().ToUpper());
            Assert.Equal("60-001", main.GetTagField("Podatnik.PostCode").Value);
        }
    }
}
