/*
 * Exercises the organisation-choice dialog against a throwaway database. The constructor builds a
 * fresh database file in a unique temp folder and loads the organisation list. The test creates a
 * PIT-37 document and opens the dialog. It clicks the choose button on the card of the last listed
 * organisation, then checks that its KRS and first detailed purpose land as tag fields on the
 * document. Dispose closes the session and then deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using Pit.Types;
using PitDB;
using PitScan.Business;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2019.Tests
{
    public class OppDialogTests : IDisposable
    {
        private readonly string folder;
        private readonly ISession session;
        private readonly ContextApp context;

        public OppDialogTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "pitopp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
            OppSettings.Load();
        }

        public void Dispose()
        {
            session.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OppDialog_OrganisationChosen_KrsAndPurposeLandInForm()
        {
            Document doc = new Documents(context).AddDocument(true, DocType.PIT_37, true,
                new DocumentParameters(SposobRozliczenia.Podatnik, OpcjaRozliczenia.Brak, false), context);
            OppItem chosen = OppSettings.GetProOpp().Items.Last();

            using (var dlg = new OppDialog(doc))
            {
                dlg.Show();
                // The card is matched by trimmed KRS; Single fails the test if the panel holds no
                // matching card or several.
                OppView card = dlg.Controls.Find("panelOpp", true).Single().Controls.OfType<OppView>().Single(v => v.Krs == chosen.KRS.Trim());
                card.Controls.OfType<Button>().Single(b => b.Text == "Wybierz").PerformClick();

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(chosen.KRS.Trim(), doc.GetTagField("opp.krs").Value);
            // Both sides are upper-cased, so only the text has to match, not its case.
            Assert.Equal(chosen.Target.CelSzczegolowy.First().ToUpper(), doc.GetTagField("opp.cel_szczeg").Value.ToString().ToUpper());
        }
    }
}
