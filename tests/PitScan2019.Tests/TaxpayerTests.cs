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
using PitScan.Business;
using Pity.Base.Dialogs;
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
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
        }

        public void Dispose()
        {
            session.Dispose();
            Directory.Delete(folder, true);
        }

        private static void Type(Form dlg, string name, string text)
        {
            ((TextBox)dlg.Controls.Find(name, true).Single()).Text = text;
        }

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
            Type(add, "peselEdit", "44051401458");
            Type(add, "miejscowoscEdit", "Poznań");
            Assert.Equal(DialogResult.OK, ClickOk(add));

            Podatnik stored = session.Query<Podatnik>().Single();
            Assert.Equal("Kowalski", stored.Surname);
            Assert.Equal("Poznań", stored.Adres.Miejscowosc);

            var edit = new PodatnikDialog(true) { Context = context };
            edit.SetData(stored);
            Type(edit, "nazwiskoEdit", "Nowak");
            Assert.Equal(DialogResult.OK, ClickOk(edit));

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

            Assert.NotEqual(DialogResult.OK, ClickOk(add));
            Assert.Equal(0, session.Query<Podatnik>().Count());
        }

        [Fact]
        public void Taxpayer_LimitReached_NewTaxpayerNotOffered()
        {
            using (var tx = session.BeginTransaction())
            {
                var p = new Podatnik { Name = "Anna", Surname = "Nowak", Pesel = "44051401458", Adres = new Adres() };
                session.Save(p.Adres);
                session.Save(p);
                tx.Commit();
            }

            int limit = Constants.MaxPodatnicy;
            var opened = new List<string>();
            var view = new PodatnicyViewDialog() { Context = context };
            // Every window the handler opens is recorded and closed, so modal ones return at once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != view).ToList())
                {
                    opened.Add(f.GetType().Name);
                    f.Close();
                }
            };
            try
            {
                Constants.MaxPodatnicy = 1;
                timer.Start();
                typeof(PodatnicyViewDialog).GetMethod("DodajItem_ElementClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { null, null });
            }
            finally
            {
                timer.Stop();
                Constants.MaxPodatnicy = limit;
            }

            Assert.DoesNotContain(nameof(PodatnikDialog), opened);
            Assert.NotEmpty(opened);
            Assert.Equal(1, session.Query<Podatnik>().Count());
        }
    }
}
