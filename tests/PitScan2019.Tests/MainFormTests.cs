/*
 * Drives the program's main window end to end: each test points the data folder at a fresh
 * temporary folder, starts MainForm and triggers menu tiles through MenuNav. A 50 ms Windows Forms
 * timer polls for visible modal windows and posts Answer onto each one once. Answer first tries
 * the answer delegate, which each test swaps for the dialog it expects, and otherwise records
 * message boxes and cancels other windows. The shown and messages lists collect what appeared, so
 * tests assert on window names and message texts. Dispose stops the timer, disposes the forms,
 * restores the program name and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Core;
using Common.Core.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using NHibernate.Linq;
using Pit.Types;
using PitDB;
using PitDB.Model;
using PitScan.Settings;
using PitScan2019.Forms;
using Pity;
using Pity.Base.CustomMessageBox;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2019.Tests
{
    /// <summary>
    /// The main window's jobs as a user starts them: the program's start on a data folder of its own,
    /// then the menu tiles through MainForm.MenuNav. Modal windows are answered by a timer.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Per-test temporary folder; it serves as the program name, the options folder and, in
        /// most tests, the database folder.
        /// </summary>
        private readonly string folder;
        /// <summary>
        /// Saved so that Dispose can put the global program name back for the tests that follow.
        /// </summary>
        private readonly string programName = Constants.PROGRAM_NAME;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and only while that thread pumps messages,
        /// for example inside a modal dialog's loop or Application.DoEvents.
        /// </summary>
        private readonly Timer dialogTimer = new Timer { Interval = 50 };
        /// <summary>
        /// Time at which each modal window was first seen; it keeps a window from being answered
        /// twice and drives the ten-second close-out.
        /// </summary>
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Type names of answered windows, plus "left open:" entries for windows the timer had to
        /// cancel.
        /// </summary>
        private readonly List<string> shown = new List<string>();
        /// <summary>
        /// Texts of MsgBox2 boxes handled by the default answer; a custom answer adds to it only if
        /// it does so itself.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Every MainForm started here, so that Dispose can dispose it.
        /// </summary>
        private readonly List<MainForm> forms = new List<MainForm>();
        /// <summary>Answers a modal window; returns false to leave it to the default answer.</summary>
        private Func<Form, bool> answer = f => false;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and timer.
        /// </summary>
        public MainFormTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "pitmain_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The data folder is derived from the program's name; a rooted name puts it here.
            Constants.PROGRAM_NAME = folder;
            // ToList snapshots the open modal windows, so changes that answering makes to
            // Application.OpenForms cannot break the enumeration.
            dialogTimer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (!seen.ContainsKey(f))
                    {
                        seen.Add(f, DateTime.Now);
                        // BeginInvoke queues the answer on the window's thread, so the tick
                        // handler returns before any control is touched.
                        f.BeginInvoke(new Action(() => Answer(f)));
                    }
                    else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(10))
                    {
                        // A window the answer left open is closed, so a failing test does not hang.
                        seen[f] = DateTime.MaxValue;
                        // Setting seen to MaxValue makes the elapsed time negative from then on,
                        // so a window is cancelled only once; the entry lets assertions on shown
                        // catch it.
                        shown.Add("left open: " + f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            // Started in the constructor, so it is already running during Start's DoEvents and any
            // modal window raised at start-up.
            dialogTimer.Start();
        }

        public void Dispose()
        {
            // The timer goes first so that it cannot poke at forms while they are being disposed.
            dialogTimer.Dispose();
            foreach (MainForm f in forms)
                f.Dispose();
            Constants.PROGRAM_NAME = programName;
            // Only IOException is swallowed, so a file still locked in the folder just leaves the
            // folder behind.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// The test's answer gets first go; when it returns false, a message box gets Yes if it has
        /// a "Tak" button and OK otherwise, and any other window is cancelled.
        /// </summary>
        private void Answer(Form f)
        {
            shown.Add(f.GetType().Name);
            if (answer(f))
                return;
            if (f is MsgBox2 box)
            {
                messages.Add(box.Message);
                // A question is answered "Tak".
                box.DialogResult = All<Button>(box).Any(b => b.Text == "Tak") ? DialogResult.Yes : DialogResult.OK;
            }
            else
                f.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Options saved before the start; the check for updates at start is switched off.</summary>
        private ApplicationOptions Options(string dbFolder)
        {
            // Loading before the changes keeps whatever the folder's options already hold for the
            // other settings, and Save writes the file before MainForm reads it at start.
            var options = new ApplicationOptions(folder);
            options.Load();
            options.Data.DatabaseFolder = dbFolder;
            options.Data.AutomaticUpdates = false;
            options.Save();
            return options;
        }

        /// <summary>
        /// With show false only the constructor's start-up work runs; the IsDisposed check skips
        /// showing a form that its own start-up disposed, and DoEvents lets queued messages and the
        /// timer run once.
        /// </summary>
        private MainForm Start(bool show = true)
        {
            var form = new MainForm();
            forms.Add(form);
            if (show && !form.IsDisposed)
                form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Depth-first walk of the whole control tree that yields each control before its children,
        /// so matches at any depth are returned.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T t)
                    yield return t;
                foreach (T x in All<T>(child))
                    yield return x;
            }
        }

        private static void Click(Form f, string text)
        {
            // First throws if no visible button has the text, which fails the test at the click it
            // expected.
            All<Button>(f).First(b => b.Text == text && b.Visible).PerformClick();
        }

        /// <summary>Chooses in CreateZestawDialog what the user picks: main form, method, attachment counts.</summary>
        private static void Choose(CreateZestawDialog dlg, string main, string sposob, params Tuple<string, int, int>[] zalaczniki)
        {
            // Passing null skips a radio group, so the same helper serves adding forms to an
            // existing set, where only attachment counts are chosen.
            if (main != null)
                All<RadioButton>(dlg).First(r => r.Text == main).Checked = true;
            if (sposob != null)
                All<RadioButton>(dlg).First(r => r.Text == sposob).Checked = true;
            foreach (var z in zalaczniki)
            {
                // Each attachment row is found by its label; its counts sit in columns 1 and 2 of
                // that row, the taxpayer's and then the spouse's, so ("PIT-O", 1, 1) yields PIT-O
                // and PIT-O/M.
                Label label = All<Label>(dlg).First(l => l.Text == z.Item1);
                var table = (TableLayoutPanel)label.Parent;
                int row = table.GetRow(label);
                ((NumericUpDown)table.GetControlFromPosition(1, row)).Value = z.Item2;
                ((NumericUpDown)table.GetControlFromPosition(2, row)).Value = z.Item3;
            }
        }

        private static ZestawForm OpenSet(MainForm main)
        {
            // SingleOrDefault gives null when no set is open and throws if two are.
            return main.MdiChildren.OfType<ZestawForm>().SingleOrDefault();
        }

        /// <summary>Creates a set with NOWY ZESTAW: the main form, the method and the attachments chosen in the dialog.</summary>
        private ZestawForm NewSet(MainForm main, string form, string sposob, params Tuple<string, int, int>[] zalaczniki)
        {
            // The answer must be in place before MenuNav, because the dialog is modal and MenuNav
            // returns only after the timer has filled it and clicked UTWÓRZ.
            answer = f =>
            {
                if (!(f is CreateZestawDialog dlg))
                    return false;
                Choose(dlg, form, sposob, zalaczniki);
                Click(dlg, "UTWÓRZ");
                return true;
            };
            main.MenuNav("nowyZestaw");
            return OpenSet(main);
        }

        /// <summary>The set's forms by name; a spouse's attachment is marked /M.</summary>
        private static string[] Forms(ZestawForm set)
        {
            // The main document and the taxpayer's documents keep their plain names, so a joint
            // PIT-37 with PIT-O 1,1 reads PIT-37, PIT-O, PIT-O/M.
            return set.Documents.DocItems.Select(d => DocFunction.GetFriendlyName(d.DocType)
                + (d == set.Documents.MainDocument || d.Podatnik ? "" : "/M")).ToArray();
        }

        [Fact]
        public void Start_FirstRunCreatesOptionsAndDatabase_NextRunOpensTheSameDatabase()
        {
            // Not shown, so the first run must create the options and the database during
            // construction alone.
            MainForm first = Start(false);

            // With no options saved yet, the database is created in the data folder itself, and
            // the saved options then name that folder.
            Assert.True(File.Exists(Path.Combine(folder, "BazaPit.db")));
            var options = new ApplicationOptions(folder);
            options.Load();
            Assert.Equal(folder, options.Data.DatabaseFolder);
            Assert.Single(first.MdiChildren.OfType<StartForm>());
            // MainDB's current session works on the database the form opened, so the row saved
            // here must still be there after the second start.
            using (var session = MainDB.GetCurrentSession())
            using (var tr = session.BeginTransaction())
            {
                session.Save(new Zestaw { Nazwa = "PIT-37_Nowak", PeselPodatnik = "44051401458", DataZapisu = DateTime.Now });
                tr.Commit();
            }
            first.Dispose();

            Start(false);

            // The second start must raise no window at all; the recorded message texts serve as
            // the failure text.
            Assert.True(shown.Count == 0, string.Join("|", messages));
            using (var session = MainDB.GetCurrentSession())
                Assert.Equal("PIT-37_Nowak", session.Query<Zestaw>().Single().Nazwa);
        }

        [Fact]
        public void Start_DatabaseFileGone_DbNotExistDialogCreatesANewOne()
        {
            string dbFolder = Path.Combine(folder, "baza");
            Options(dbFolder);
            // Only DbNotExistDialog is answered here; any other window is cancelled by the default
            // and would show up in shown.
            answer = f =>
            {
                if (!(f is DbNotExistDialog))
                    return false;
                Click(f, "UTWÓRZ NOWĄ BAZĘ");
                return true;
            };

            Start();

            Assert.Equal(new[] { "DbNotExistDialog" }, shown);
            Assert.True(File.Exists(Path.Combine(dbFolder, "BazaPit.db")));
            // The newly created database comes with its lookup rows already filled, 16 of them in
            // Wojewodztwo.
            using (var session = MainDB.GetCurrentSession())
                Assert.Equal(16, session.Query<Wojewodztwo>().Count());
        }

        [Fact]
        public void Start_OlderDatabase_UpdateScriptBringsItToVersion1()
        {
            // An up-to-date database is built and then made to look older, with one table dropped
            // and the version row set to 0.
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            using (var sql = new SqlHelper(folder, false))
            {
                Assert.True(sql.Connect());
                sql.ExecQuery("drop table DarowiznyOnline");
                sql.ExecQuery("update DatabaseInfo set Wartosc='0' where Nazwa='WersjaDB'");
            }
            Options(folder);

            Start();

            // Both message boxes, the notice before the update and the one after it, are answered
            // and recorded by the default Answer.
            Assert.Equal(new[] { "Znaleziono nową wersję bazy danych.\nPrzeprowadzona zostanie aktualizacja bazy danych",
                "Aktualizacja bazy danych przebiegła pomyślnie" }, messages);
            using (var session = MainDB.GetCurrentSession())
            {
                Assert.Equal("1", session.Query<DatabaseInfo>().Single(d => d.Nazwa == "WersjaDB").Wartosc);
                // The update recreates the dropped table, and the new table is empty.
                Assert.Equal(0, session.CreateSQLQuery("select count(*) from DarowiznyOnline").UniqueResult<long>());
            }
        }

        [Fact]
        public void NewSet_Pit37WithSpouse_FormsAddedRemovedCheckedAndStatusShown()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            // One PIT-O for the taxpayer and one for the spouse, filed jointly, which
            // MainDocument.IsRazem must reflect.
            ZestawForm set = NewSet(main, "PIT-37", "Wspólnie z małżonkiem", Tuple.Create("PIT-O", 1, 1));
            Assert.Equal(new[] { "PIT-37", "PIT-O", "PIT-O/M" }, Forms(set));
            Assert.True(set.Documents.MainDocument.IsRazem);
            Assert.Empty(main.MdiChildren.OfType<StartForm>());

            // Adding with no form chosen is refused and the dialog stays open; then one PIT/D is added.
            answer = f =>
            {
                if (!(f is CreateZestawDialog dlg))
                    return false;
                Click(dlg, "UTWÓRZ");
                // The first click with nothing chosen raises a MsgBox2 that the default answer
                // records, and the dialog must still be visible after it.
                Assert.True(dlg.Visible);
                Choose(dlg, null, null, Tuple.Create("PIT-D", 1, 0));
                Click(dlg, "UTWÓRZ");
                return true;
            };
            main.MenuNav("dodajFormularz");

            Assert.Equal("Wybierz formularz, który ma zostać dodany do zestawu", messages.Single());
            Assert.Equal(new[] { "PIT-37", "PIT-O", "PIT-O/M", "PIT-D" }, Forms(set));

            // The spouse's PIT/O (third tab) is removed.
            All<XtraTabControl>(set).First(t => t.Name == "pityTabControl").SelectedTabPageIndex = 2;
            // Removal asks a question first; the default answer clicks "Tak", so the form on the
            // selected tab is removed.
            main.MenuNav("usunFormularz");
            Assert.Equal("Usunąć wybrany formularz?", messages.Last());
            Assert.Equal(new[] { "PIT-37", "PIT-O", "PIT-D" }, Forms(set));

            main.MenuNav("sprzawdz");
            // The forms are mostly empty, so the report must give an error count other than zero.
            Assert.StartsWith("Zakończono sprawdzanie dokumentu.\nZnaleziono błędów: ", messages.Last());
            Assert.DoesNotContain("Znaleziono błędów: 0\n", messages.Last());

            string status = null;
            answer = f =>
            {
                if (!(f is StatusZestawuDialog))
                    return false;
                // The status dialog's ListViews are flattened into one string of all cell texts,
                // and the answer closes the window itself.
                status = string.Join(" ", All<ListView>(f).SelectMany(l => l.Items.Cast<ListViewItem>()).SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(c => c.Text));
                f.Close();
                return true;
            };
            main.MenuNav("statusZestawu");
            Assert.Contains("Zestaw nie został jeszcze zapisany", status);
        }

        [Fact]
        public void SavedSet_Pit36WithPitOAndPitD_SavedClosedAndReopenedWithItsValues()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            // PIT-36 with no method chosen; any PIT-B the set adds is filtered out of the
            // comparisons.
            ZestawForm set = NewSet(main, "PIT-36", null, Tuple.Create("PIT-O", 1, 0), Tuple.Create("PIT-D", 1, 0));
            Assert.Equal(new[] { "PIT-36", "PIT-O", "PIT-D" }, Forms(set).Where(n => n != "PIT-B").ToArray());

            // The SaveDialog then offers a name built from the form type, Name and Surname:
            // PIT-36_KOWALSKI_JAN.
            Taxpayer(set.Documents.MainDocument);
            set.Documents.UpdateTagFields();
            Document pitO = set.Documents.DocItems.First(d => d.DocType == DocType.PIT_O);
            pitO.GetField("31").SetValue("ULGA REHABILITACYJNA");
            pitO.GetField("32").SetValue(1234.56m);

            answer = f =>
            {
                if (!(f is SaveDialog dlg))
                    return false;
                Assert.Equal("PIT-36_KOWALSKI_JAN", dlg.NazwaZestawu);
                dlg.NazwaZestawu = "Rozliczenie Kowalskiego";
                Click(dlg, "ZAPISZ");
                return true;
            };
            main.MenuNav("zapiszJako");
            // After ZAPISZ JAKO the set is in edit mode, so the later change below is written by
            // plain ZAPISZ.
            Assert.True(set.Documents.Edit);

            // The change is made after the first save, so reading back 10 after reopening shows
            // that ZAPISZ wrote it.
            pitO.GetField("33").SetValue(10m);
            main.MenuNav("zapisz");
            Assert.Equal("Zestaw został zapisany", messages.Last());

            // Closing the set must bring back the start page.
            main.MenuNav("zamknijZestaw");
            Assert.Null(OpenSet(main));
            Assert.Single(main.MdiChildren.OfType<StartForm>());

            answer = f =>
            {
                if (!(f is OtworzZestawDialog dlg))
                    return false;
                DataGridView grid = All<DataGridView>(dlg).Single();
                // Row 0 is the only saved set; the first visible cell is used because a hidden
                // cell cannot be made current.
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Click(dlg, "Wczytaj");
                return true;
            };
            main.MenuNav("otworzZestaw");

            // Fetched again, because the earlier window was closed and the set now opens in a new
            // one.
            set = OpenSet(main);
            Assert.Equal("Rozliczenie Kowalskiego", set.Documents.Zestaw.Nazwa);
            Assert.Equal(new[] { DocType.PIT_36, DocType.PIT_O, DocType.PIT_D }, set.Documents.DocItems.Select(d => d.DocType).Where(t => t != DocType.PIT_B).ToArray());
            Assert.Equal("KOWALSKI", set.Documents.MainDocument.GetTagField("Podatnik.Name").Value.ToString());
            Assert.Equal("44051401359", set.Documents.MainDocument.GetTagField("Podatnik.Nip").Value.ToString());
            pitO = set.Documents.DocItems.First(d => d.DocType == DocType.PIT_O);
            Assert.Equal("ULGA REHABILITACYJNA", pitO.GetField("31").Value.ToString());
            Assert.Equal(1234.56m, Convert.ToDecimal(pitO.GetField("32").Value));
            Assert.Equal(10m, Convert.ToDecimal(pitO.GetField("33").Value));
        }

        /// <summary>The taxpayer's data that saving a set asks for.</summary>
        private static void Taxpayer(Document doc)
        {
            doc.GetTagField("Podatnik.Nip").SetValue("44051401359");
            doc.GetTagField("Podatnik.Name").SetValue("KOWALSKI");
            doc.GetTagField("Podatnik.Surname").SetValue("JAN");
            doc.GetTagField("Podatnik.BirdthDate").SetValue("14-05-1944");
            doc.GetTagField("Podatnik.Country").SetValue("POLSKA");
            doc.GetTagField("Podatnik.City").SetValue("KRAKÓW");
        }

        /// <summary>A PIT-37 saved with ZAPISZ JAKO under the name the dialog offers, then closed.</summary>
        private Documents SavedAndClosedPit37(MainForm main)
        {
            // A PIT-37 with no attachments and no method chosen.
            ZestawForm set = NewSet(main, "PIT-37", null);
            Taxpayer(set.Documents.MainDocument);
            // Field 40 is set to 60000 by indexing, and later tests read it back from the reopened
            // set or the exported PDF.
            set.Documents.MainDocument["40"] = 60000m;
            answer = f =>
            {
                if (!(f is SaveDialog dlg))
                    return false;
                Click(dlg, "ZAPISZ");
                return true;
            };
            main.MenuNav("zapiszJako");
            main.MenuNav("zamknijZestaw");
            // Cleared so callers see only the messages raised after this point; the Documents
            // returned still refer to the saved Zestaw.
            messages.Clear();
            return set.Documents;
        }

        /// <summary>MOJE ROZLICZENIA: the first set's status as the list shows it, then <paramref name="then"/> in the list.</summary>
        private string InTheList(MainForm main, Action<OtworzZestawDialog, DataGridView> then)
        {
            // The status is read from row 0 before then runs, because then may change the list or
            // close the dialog.
            string status = null;
            answer = f =>
            {
                if (!(f is OtworzZestawDialog dlg))
                    return false;
                DataGridView grid = All<DataGridView>(dlg).Single();
                status = grid.Rows[0].Cells["colStatus"].FormattedValue.ToString();
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // then must close the dialog itself, through Wczytaj or by setting DialogResult,
                // or the timer cancels it after ten seconds.
                then(dlg, grid);
                return true;
            };
            main.MenuNav("otworzZestaw");
            return status;
        }

        [Fact]
        public void OpenSentSetWithUpo_OpenedReadOnlyWithItsReferenceNumber()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            Documents saved = SavedAndClosedPit37(main);
            // What a send and its fetched receipt leave in the set.
            Zestaw zestaw = saved.Zestaw;
            // The reference number is set on the saved entity, and the receipt XML carries the
            // same value, so the reopened form can show it.
            zestaw.RefId = "a1b2c3d4e5f60718293a4b5c6d7e8f90";
            zestaw.Status = StatusZestawu.Wyslano;
            zestaw.CzypobranoUpo = true;
            zestaw.Upo = "<Potwierdzenie><NumerReferencyjny>" + zestaw.RefId + "</NumerReferencyjny><DataWplyniecia>2020-04-20T10:00:00</DataWplyniecia>"
                + "<SkrotDokumentu>a</SkrotDokumentu><SkrotZlozonejStruktury>b</SkrotZlozonejStruktury><NazwaStrukturyLogicznej>PIT-37(25)</NazwaStrukturyLogicznej>"
                + "<KodUrzedu>1211</KodUrzedu><StempelCzasu>2020-04-20T10:00:01</StempelCzasu></Potwierdzenie>";
            // The change is written through the session the set was loaded with, inside a
            // transaction.
            var db = saved.MainDocument.Context.SessionDb;
            using (var tr = db.BeginTransaction())
            {
                db.Update(zestaw);
                tr.Commit();
            }

            // The sent set chosen in MOJE ROZLICZENIA, and what to do with it in the options dialog.
            string Open(string option) => InTheList(main, (dlg, grid) =>
            {
                // The row is picked by its status text Wysłany, and its colNazwa cell replaces the
                // first visible cell that InTheList made current.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colStatus"].FormattedValue.ToString() == "Wysłany").Cells["colNazwa"];
                // Swapped inside then, before Wczytaj, so the options dialog that Wczytaj raises
                // is answered with the radio button whose text starts with option.
                answer = f =>
                {
                    if (!(f is OpenZestawOpcjeDlg opcje))
                        return false;
                    All<RadioButton>(opcje).Single(r => r.Text.StartsWith(option)).Checked = true;
                    Click(opcje, "DALEJ");
                    return true;
                };
                Click(dlg, "Wczytaj");
            });

            // Open returns the status read before the choice, and opening a sent set must raise no
            // message.
            Assert.Equal("Wysłany", Open("Otwórz wysłany"));
            Assert.Empty(messages);
            PageField nrRef = OpenSet(main).Documents.MainDocument.GetTagField("NrRef");
            Assert.Equal(zestaw.RefId, nrRef.Value.ToString());
            // The reference number field comes back read-only.
            Assert.Equal(Field.FieldAttribute.ReadOnly, nrRef.Attribute);
            Assert.Equal(60000m, Convert.ToDecimal(OpenSet(main).Documents.MainDocument.GetField("40").Value));

            // A copy opens with the values, and closes without an error once the list has been shown again.
            foreach (string option in new[] { "Utwórz kopię", "Otwórz wysłany" })
            {
                // Each round goes back through the list, so the set opened before is closed first.
                Open(option);
                Assert.Equal(60000m, Convert.ToDecimal(OpenSet(main).Documents.MainDocument.GetField("40").Value));
            }
            // Over both rounds, the only message allowed is one save confirmation.
            Assert.Equal(new[] { "Zestaw został zapisany" }, messages);
        }

        [Fact]
        public void DeleteInTheList_SavedSetAskedFirst_NieKeepsIt()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            SavedAndClosedPit37(main);

            // The question is answered No, so the grid keeps its one row, and the dialog is then
            // cancelled without opening anything.
            string status = InTheList(main, (dlg, grid) =>
            {
                answer = f =>
                {
                    if (!(f is MsgBox2 box))
                        return false;
                    messages.Add(box.Message);
                    box.DialogResult = DialogResult.No;
                    return true;
                };
                // Usuń zestaw is a toolstrip item rather than a Button, so Click cannot reach it.
                All<ToolStrip>(dlg).SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Usuń zestaw").PerformClick();
                Assert.Equal(1, grid.RowCount);
                dlg.DialogResult = DialogResult.Cancel;
            });

            Assert.Equal("Zapisany", status);
            Assert.Equal("Czy na pewno usunąć zaznaczony zestaw?", Assert.Single(messages));
            using (var session = MainDB.GetCurrentSession())
                Assert.Single(session.Query<Zestaw>());
        }

        [Fact]
        public void ExportToPdfAndCheck_Pit37WithPitO_OnePdfPerFormAndTheSpouseNotAskedFor()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            ZestawForm set = NewSet(main, "PIT-37", null, Tuple.Create("PIT-O", 1, 0));
            Document pit37 = set.Documents.MainDocument;
            pit37.GetTagField("Podatnik.Name").SetValue("KOWALSKI");
            pit37["40"] = 60000m;
            pit37.Validate(null, true);

            // Each form's save dialog is given a file in the test folder and answered "Save".
            answer = f =>
            {
                // The save dialog is recognised by a combo box holding a .pdf file name, whatever
                // its type, and the relative name is rooted in the test folder.
                ComboBox name = All<ComboBox>(f).FirstOrDefault(c => c.Text.EndsWith(".pdf"));
                if (name == null)
                    return false;
                name.Text = Path.Combine(folder, name.Text);
                Click(f, "Save");
                return true;
            };
            // Mono's file dialogs open on the desktop once the last folder used is gone, and open or save nothing while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            main.MenuNav("eksportujDoPdf");

            // Sorting makes pdfs[0] the same file on every run; two files mean one per form.
            string[] pdfs = Directory.GetFiles(folder, "*.pdf").OrderBy(p => p).ToArray();
            Assert.Equal(2, pdfs.Length);
            // The external converter writes the PDF's text to standard output (the trailing dash),
            // where the name and the amount with a decimal comma are looked for.
            var text = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdfs[0] + "\" -")
                { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
            Assert.Contains("KOWALSKI", text);
            Assert.Contains("60000,00", text);
            Assert.Empty(messages);

            // SPRAWDŹ asks the taxpayer's PIT/O for neither the spouse's data nor children left out.
            main.MenuNav("sprzawdz");
            // The error list names each missing field by form and field number: field 1 of the
            // taxpayer's PIT/O must be listed, while fields 2 and E1.1 must not.
            string errors = set.Documents.DocsViewer.GetErrorsMsg();
            Assert.Contains("PIT-O (pole 1)", errors);
            Assert.DoesNotContain("PIT-O (pole 2)", errors);
            Assert.DoesNotContain("PIT-O (pole E1.1)", errors);
        }

        [Fact]
        public void Close_DatabaseCopiedToTheBelvatorFolder()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            using (var session = MainDB.GetCurrentSession())
            using (var tr = session.BeginTransaction())
            {
                // A new row is written before Close, so the compared bytes include data added
                // during the run.
                session.Save(new Zestaw { Nazwa = Guid.NewGuid().ToString(), PeselPodatnik = "44051401458", DataZapisu = DateTime.Now });
                tr.Commit();
            }

            // Closing the main window copies the database file into a folder under the user's
            // documents, and the copy must match it byte for byte.
            main.Close();

            string copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Belvator", "BazaPit.db");
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "BazaPit.db")), File.ReadAllBytes(copy));
        }

        [Fact]
        public void UpdateCheck_SiteVersionComparedWithTheProgram_NewerOneDownloaded()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            // An older version on the site first, then a newer one.
            string version = "0.9.0";
            byte[] package = Encoding.ASCII.GetBytes("MZ update package");
            // Requests for a .txt path get the version text, and every other path gets the package
            // bytes.
            var listener = new HttpListener();
            // The update site of the test configuration.
            listener.Prefixes.Add(Constants.Updates_URL_PRO);
            listener.Start();
            Task serving = Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    // GetContext throws HttpListenerException once the listener is stopped, which
                    // ends the serving task.
                    try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
                    byte[] body = c.Request.Url.AbsolutePath.EndsWith(".txt") ? Encoding.ASCII.GetBytes(version) : package;
                    c.Response.ContentLength64 = body.Length;
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            });
            try
            {
                main.MenuNav("aktualizacjaAutom");
                Assert.Equal("Posiadasz najnowszą wersję programu.", messages.Last());

                // The server closure reads version on each request, so this change makes the next
                // check find a newer release.
                version = "99.0.0";
                // The download window closes itself when the package has arrived.
                answer = f => f is UpdateProgressDialog;
                // The answer returns true for UpdateProgressDialog and leaves it to close itself;
                // the notice before it gets the default OK.
                main.MenuNav("aktualizacjaAutom");
            }
            finally
            {
                listener.Stop();
            }

            Assert.Equal("Dostępna jest nowsza wersja programu.\nPo kliknięciu \"OK\" rozpocznie się jej pobieranie", messages.Last());
            // The package must arrive unchanged under Update in the data folder.
            Assert.Equal(package, File.ReadAllBytes(Path.Combine(folder, "Update", "PityUpdate.exe")));
        }

        [Fact]
        public void Settings_AboutAndFaultReport_SavedShownAndMailed()
        {
            // Not shown, so the check for updates at start (on by default) does not run here.
            MainForm main = Start(false);
            // No database was created beforehand, so the start creates one in the data folder,
            // which the saved options then name.
            answer = f =>
            {
                if (!(f is SettingsDialog))
                    return false;
                All<CheckEdit>(f).First(c => c.Text.StartsWith("Sprawdzaj aktualizacje")).Checked = false;
                Click(f, "ZAPISZ");
                return true;
            };
            main.MenuNav("ustawienia");

            var options = new ApplicationOptions(folder);
            options.Load();
            Assert.False(options.Data.AutomaticUpdates);
            Assert.Equal(folder, options.Data.DatabaseFolder);

            string about = null;
            answer = f =>
            {
                if (!(f is AboutBox))
                    return false;
                // All control texts are joined, so the tax year is found wherever the window shows
                // it.
                about = string.Join(" ", All<Control>(f).Select(c => c.Text));
                f.Close();
                return true;
            };
            main.MenuNav("oProgramie");
            Assert.Contains("Rok podatkowy: 2019", about);

            // The port is the SmtpPort of the test configuration.
            var smtp = new TcpListener(IPAddress.Loopback, 18025);
            // Listening starts before the report is sent, and ReceiveOne runs on a worker task so
            // that the send can connect.
            smtp.Start();
            Task<string> received = Task.Run(() => ReceiveOne(smtp));
            answer = f =>
            {
                if (!(f is ZglosBladDialog))
                    return false;
                All<MemoEdit>(f).Single().Text = "Wydruk PIT-37 jest pusty";
                // MemoEdit derives from TextEdit, so the first TextEdit that is not a MemoEdit is
                // the reply address field.
                All<TextEdit>(f).First(t => !(t is MemoEdit)).Text = "jan@example.com";
                Click(f, "WYŚLIJ");
                return true;
            };
            try
            {
                main.MenuNav("zglosBlad");
                Assert.True(received.Wait(TimeSpan.FromSeconds(20)));
            }
            finally
            {
                smtp.Stop();
            }

            Assert.Equal("Zgłoszenie zostało wysłane. Dziękujemy.", messages.Last());
            Assert.Contains("RCPT TO:<bledy@producent.example>", received.Result);
            // The body is the set of lines after the first blank line, which ends the headers, up
            // to QUIT; they are trimmed (which also drops any carriage returns), joined and
            // Base64-decoded as UTF-8.
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(received.Result.Split('\n')
                .SkipWhile(l => l.Trim().Length > 0).Skip(1).TakeWhile(l => !l.StartsWith("QUIT")).Select(l => l.Trim()))));
            Assert.Contains("Rodzaj: Błąd", body);
            Assert.Contains("Adres do odpowiedzi: jan@example.com", body);
            Assert.Contains("Wydruk PIT-37 jest pusty", body);
        }

        [Fact]
        public void HelpTiles_OpenTheirHelpFilesInTheHelpViewer()
        {
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            Options(folder);
            MainForm main = Start();
            // Under Mono the help viewer is the program named in MONO_HELP_VIEWER: here one that notes its argument.
            string log = Path.Combine(folder, "viewer.log");
            // The script appends its first argument to viewer.log, one line for each help file
            // opened.
            string viewer = Path.Combine(folder, "viewer.sh");
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            // chmod makes the script runnable, and WaitForExit makes sure that happens before the
            // viewer is used.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            // The earlier value is kept so the finally block can restore it for other tests.
            string before = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                main.MenuNav("pomocDoProgramu");
                main.MenuNav("podrecznik");
                // Polls up to 50 times, 100 ms apart (about five seconds), until both viewers have
                // written a line.
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
                    System.Threading.Thread.Sleep(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", before);
            }

            // The viewers run on their own, so their notes may come in either order.
            string[] opened = File.ReadAllLines(log).OrderBy(l => Path.GetFileName(l)).ToArray();
            // Sorting by file name puts Pity.chm before Podrecznik.chm: one tile passes a relative
            // path, the other an absolute one under StartupPath.
            Assert.Equal(new[] { "HLP/Pity.chm", Path.Combine(Application.StartupPath, "HLP", "Podrecznik.chm") }, opened);
            // The help files ship beside the program.
            foreach (string chm in opened.Select(Path.GetFileName))
                Assert.Equal("ITSF", Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HLP", chm)), 0, 4));
            Assert.Empty(messages);
        }

        /// <summary>Minimal SMTP server: accepts one message and returns the whole dialogue.</summary>
        private static string ReceiveOne(TcpListener listener)
        {
            // Like the mail test's server, except that EHLO and HELO get the generic 250 OK of the
            // last branch.
            var log = new StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    string cmd = line.ToUpperInvariant();
                    if (cmd.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        // The ending dot is not logged, so in the recorded dialogue QUIT follows
                        // straight after the message lines.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            log.AppendLine(line);
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 Bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 OK");
                }
            }
            return log.ToString();
        }
    }
}
