/*
 * Drives the assistant dialog to its completion page by ticking check boxes found by name and
 * asserting each page step succeeds, then clicks the finish button and passes the dialog's answers
 * to ZestawForm.NewZestaw. The test then checks the resulting document set: a joint PIT-36 with
 * PIT-B and PIT-M attachments. xUnit builds a new instance of the class for each test, so the
 * constructor gives every test its own empty database file in a fresh temporary folder, and
 * Dispose removes that folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using NHibernate;
using Pit.Types;
using PitDB;
using PitScan.Business;
using PitScan2019.Forms;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.ZestawAsystent;
using Xunit;

namespace PitScan2019.Tests
{
    public class AsystentTests : IDisposable
    {
        private readonly string folder;
        private readonly ISession session;
        private readonly ContextApp context;

        public AsystentTests()
        {
            // The GUID in the folder name keeps the databases of separate test instances apart.
            folder = Path.Combine(Path.GetTempPath(), "pitasy_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
            OppSettings.Load();
        }

        public void Dispose()
        {
            // The session is closed before the folder is deleted, so nothing opened through it
            // still uses the database file inside it.
            session.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The search covers nested controls as well. Single throws when the name matches no
        /// control or more than one. The cast throws when the control is not a CheckBox. Either
        /// way, a renamed or retyped control fails the test here instead of leaving an answer
        /// unset.
        /// </summary>
        private static void Tick(Form dlg, string name)
        {
            ((CheckBox)dlg.Controls.Find(name, true).Single()).Checked = true;
        }

        [Fact]
        public void Asystent_BusinessOnGeneralRulesJointWithMinors_NewSetOfPit36WithPitBAndPitM()
        {
            using (var dlg = new AsystentDialog())
            {
                // Show, not ShowDialog, so the test keeps running while the dialog is open and can
                // work its controls.
                dlg.Show();
                var wizard = (WizardControl)dlg.Controls.Find("wizardControl1", true).Single();

                Tick(dlg, "pytanie2Check");                       // działalność gospodarcza
                // Each step is asserted, so a page that refuses to advance fails at the answer
                // that caused it.
                Assert.True(wizard.MoveNext());
                Tick(dlg, "zadneDzialGospCheck");                 // zasady ogólne
                Assert.True(wizard.MoveNext());
                Tick(dlg, "pitMTakCheck");                        // dochody małoletnich
                Assert.True(wizard.MoveNext());
                Assert.True(wizard.MoveNext());                   // bez ulgi B+R
                Tick(dlg, "srZMalzonkiemCheck");
                Assert.True(wizard.MoveNext());
                // Five steps must land on the completion page, so adding, removing or reordering a
                // page fails here.
                Assert.Equal("completionWizardPage1", wizard.SelectedPage.Name);
                // The finish button is found by its caption among buttons placed directly in the
                // wizard's panels, and exactly one such button must exist.
                wizard.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == "Rozlicz PIT").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);

                // The main window starts the set with the assistant's answers.
                using (var zestawForm = new ZestawForm(context))
                {
                    zestawForm.NewZestaw(new Documents(context), dlg.SposobRozliczenia, dlg.OpcjaRozliczenia, false, dlg.TypDokumentu,
                        dlg.ZalacznikiPodatnik, dlg.ZalacznikiMalzonek);

                    Documents docs = zestawForm.Documents;
                    Assert.Equal(DocType.PIT_36, docs.MainDocument.DocType);
                    Assert.Equal(SposobRozliczenia.Joint, docs.MainDocument.SposobRozliczenia);
                    // Both sequences are sorted, so the order in which documents are created does
                    // not matter, but a missing or duplicated document still fails.
                    Assert.Equal(new[] { DocType.PIT_36, DocType.PIT_B, DocType.PIT_M }.OrderBy(t => t),
                        docs.DocItems.Select(d => d.DocType).OrderBy(t => t));
                }
            }
        }
    }
}
