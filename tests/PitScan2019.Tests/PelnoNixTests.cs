/*
 * Runs the online office service jobs end to end: each test starts a local Python service process,
 * points the program's settings at it and drives MainForm through MenuNav, while a 50 ms timer
 * answers every modal window the jobs open. The answer delegate is swapped per step; forms it
 * declines fall back to Answer's default, which records message box texts in messages. Results are
 * checked three ways: ApiClass calls, the service's own JSON file and MainDB sessions.
 * StartService must run before AddSet and Start, because both need url. Dispose kills the service
 * and restores Constants.PROGRAM_NAME.
 */
using Common.Core;
using NHibernate.Linq;
using Newtonsoft.Json.Linq;
using Pit.Types;
using PitDB;
using PitDB.Model;
using PitOCR.Items;
using PitScan.Settings;
using PitScan2019.Forms;
using Pity.Base.CustomMessageBox;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.PelnoNix;
using Pity.PelnoNix.Dialogs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace PitScan2019.Tests
{
    /// <summary>
    /// The online office service's jobs, started from the main window against the local service
    /// (a process of its own on a free port, with one office account). Modal windows are answered
    /// by a timer.
    /// </summary>
    public class PelnoNixTests : IDisposable
    {
        /// <summary>
        /// Temporary root of one test: it holds the service data, the program's documents folder
        /// and the files of added sets, and Dispose deletes it.
        /// </summary>
        private readonly string folder;
        private readonly string data;
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the value the
        /// constructor then replaces with the temporary folder.
        /// </summary>
        private readonly string programName = Constants.PROGRAM_NAME;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever messages are pumped, so it also
        /// fires inside the message loop of a modal dialog that is blocking MenuNav.
        /// </summary>
        private readonly Timer dialogTimer = new Timer { Interval = 50 };
        /// <summary>
        /// Each window is answered once; without this set, a window still open on the next tick
        /// would be answered again.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// Type names of the answered modal windows, in the order they appeared, so tests can
        /// assert the exact sequence of dialogs.
        /// </summary>
        private readonly List<string> shown = new List<string>();
        private readonly List<string> messages = new List<string>();
        private readonly List<MainForm> forms = new List<MainForm>();
        /// <summary>
        /// Returns true when it has handled the window itself; the default false leaves every
        /// window to the fallback in Answer.
        /// </summary>
        private Func<Form, bool> answer = f => false;
        private Process server;
        /// <summary>
        /// Taken from the service's first output line; ApiClass and the settings written by
        /// WriteSettings both use it.
        /// </summary>
        private string url;

        public PelnoNixTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "pelnonix_" + Guid.NewGuid().ToString("N"));
            data = Path.Combine(folder, "serwis");
            Directory.CreateDirectory(folder);
            Constants.PROGRAM_NAME = folder;
            dialogTimer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, so forms opening or closing during the loop do not
                // change what is enumerated; only visible forms shown modally are taken.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    // The answer is posted to the form's thread rather than run inside the tick,
                    // so the tick handler returns at once.
                    f.BeginInvoke(new Action(() => Answer(f)));
                }
            };
            dialogTimer.Start();
        }

        public void Dispose()
        {
            // The timer goes first, so no window is answered while the main forms are being
            // disposed.
            dialogTimer.Dispose();
            foreach (MainForm f in forms)
                f.Dispose();
            if (server != null && !server.HasExited)
                server.Kill();
            Constants.PROGRAM_NAME = programName;
            // Only IOException is swallowed; other failures of the delete still fail the test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        [Fact]
        public void ApiClass_LogsInWithAccount_RefusesWrongPassword_ReportsServiceDown()
        {
            StartService();

            Assert.True(new ApiClass(url).Zaloguj("biuro", "tajne", "KLUCZ1"));

            var refused = new ApiClass(url);
            Assert.False(refused.Zaloguj("biuro", "zle", "KLUCZ1"));
            Assert.Equal("Brak autoryzacji dla użytkownika biuro", refused.Error);

            // WaitForExit makes sure the process is gone before the next sign-in, so that attempt
            // finds nothing listening.
            server.Kill();
            server.WaitForExit();
            var down = new ApiClass(url);
            Assert.False(down.Zaloguj("biuro", "tajne", "KLUCZ1"));
            Assert.Equal("Brak połączenia z serwerem", down.Error);
        }

        [Fact]
        public void OnlineSet_DownloadedMarkedInProgressAndOpenedAsNewSetWithItsData()
        {
            StartService();
            // The set is added before the program starts; the assertions below check that
            // downloading moves its status to WTrakcieRealizacji.
            int id = AddSet("jan.kowalski");
            MainForm main = Start();

            ZestawForm set = DownloadAsNewSet(main);

            // Exactly these two windows and no message box: the download showed no error.
            Assert.Equal(new[] { "ZestawyDialog", "CreateZestawSPDialog" }, shown.ToArray());
            Assert.Equal((int)ZestawStatus.WTrakcieRealizacji, ServiceSets().Single(z => z.ID == id).Status);
            using (var session = MainDB.GetCurrentSession())
            {
                ZestawOnline online = session.Query<ZestawOnline>().Single();
                Assert.Equal(id, online.PelnonixId);
                Assert.Equal("PIT Jana Kowalskiego", online.Nazwa);
                Assert.Equal("jan@example.com", online.UserEmail);
                // The scan is stored under dokumenty/<UserID>, and it starts with %PDF although a
                // PNG was uploaded.
                string scan = online.OnlineFiles.Single().FilePath;
                Assert.Equal(Path.Combine(folder, "dokumenty", "jan.kowalski"), Path.GetDirectoryName(scan));
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(scan), 0, 4));
                // 200 is the AmountPodatnikCurrency of the one donation AddSet submits.
                Assert.Equal(200m, online.DarowiznyOnline.Single().KwotaPodatnik);
                Assert.Equal("15210112345", online.UlgaDzieciOnline.Single().Pesel);
                Assert.Equal("Krwiodawstwo", online.InneUlgiOnline.Single().Nazwa);
            }

            // The new set: PIT-37 with PIT-O, filled from the recognised PIT-11.
            Assert.NotNull(set.Documents.ZestawOnline);
            Assert.Contains(set.Documents.DocItems, d => d.DocType == DocType.PIT_O);
            Document pit37 = set.Documents.MainDocument;
            Assert.Equal(DocType.PIT_37, pit37.DocType);
            Assert.Equal("80010112345", pit37.GetTagField("Podatnik.Nip").Value.ToString());
            Assert.Equal("KOWALSKI", pit37.GetTagField("Podatnik.Name").Value.ToString());
            Assert.Equal("JAN", pit37.GetTagField("Podatnik.Surname").Value.ToString());
            // 50000 comes from Poz29 of the submitted PIT-11, and the calculation item names that
            // source.
            Assert.Equal(50000m, Convert.ToDecimal(pit37.GetField("40").Value));
            Assert.Equal("Pit11_1 poz. 29", pit37.CalcField.Single(c => c.FieldName == "40").CalcItems.Single().Opis);

            // PODGLĄD DANYCH: the submitted data in a window of its own, with a close button only.
            main.MenuNav("previewDataSp");
            // MenuNav has already returned with this window open, so it is modeless and the timer,
            // which takes only modal windows, leaves it alone.
            CreateZestawSPDialog preview = Application.OpenForms.OfType<CreateZestawSPDialog>().Single();
            Assert.False(preview.OkButtonVisible);
            preview.Close();

            // POBRANE ZESTAWY: the downloaded set is listed from the database and opened again as a new set.
            shown.Clear();
            answer = f =>
            {
                if (f is ZestawyDownloadDialog)
                {
                    // The user picks the listed set.
                    ((DevExpress.XtraGrid.Views.Grid.GridView)All<DevExpress.XtraGrid.GridControl>(f).Single().MainView).FocusedRowHandle = 0;
                    Click(f, "OTWÓRZ");
                }
                else if (f is CreateZestawSPDialog)
                    Click(f, "OK");
                else
                    return false;
                return true;
            };
            ZestawForm first = set;
            main.MenuNav("pelnoNixZestawyLocal");
            // Message boxes are left out of this comparison; only the two dialogs must appear, in
            // this order.
            Assert.Equal(new[] { "ZestawyDownloadDialog", "CreateZestawSPDialog" }, shown.Where(s => s != "MsgBox2").ToArray());
            // The reopened set is a second MDI child beside the first one.
            set = main.MdiChildren.OfType<ZestawForm>().Single(z => z != first);
            Assert.Equal(id, set.Documents.ZestawOnline.PelnonixId);
            Assert.Equal("KOWALSKI", set.Documents.MainDocument.GetTagField("Podatnik.Name").Value.ToString());
        }

        [Fact]
        public void DownloadedSet_SavedReopenedSentBackAndUserMailed()
        {
            StartService();
            int id = AddSet("jan.kowalski");
            MainForm main = Start();
            DownloadAsNewSet(main);
            answer = f =>
            {
                if (!(f is SaveDialog))
                    return false;
                Click(f, "ZAPISZ");
                return true;
            };
            // The timer presses ZAPISZ in the save dialog; the query below proves the local set
            // keeps its link to the service id.
            main.MenuNav("zapisz");
            using (var session = MainDB.GetCurrentSession())
                Assert.Equal(id, session.Query<Zestaw>().Single().ZestawyOnline.Single().PelnonixId);
            main.MenuNav("zamknijZestaw");

            // POBRANE ZESTAWY names the local set the downloaded one was saved as.
            object nazwa = null;
            answer = f =>
            {
                if (!(f is ZestawyDownloadDialog))
                    return false;
                nazwa = All<DevExpress.XtraGrid.GridControl>(f).Single().Rows[0].Cells["colNazwa"].FormattedValue;
                f.Close();
                return true;
            };
            main.MenuNav("pelnoNixZestawyLocal");
            // The saved name is built from the form type and the taxpayer's surname and first
            // name.
            Assert.Equal("PIT-37_KOWALSKI_JAN", nazwa);

            // OTWÓRZ ZESTAW lists the saved sets that came from the service.
            answer = f =>
            {
                if (!(f is OtworzZestawOnlineDialog))
                    return false;
                ((DevExpress.XtraGrid.Views.Grid.GridView)All<DevExpress.XtraGrid.GridControl>(f).Single().MainView).FocusedRowHandle = 0;
                Click(f, "Wczytaj");
                return true;
            };
            main.MenuNav("otworzZestawOnline");
            // OpenSet finds the single MDI child, so this also proves the earlier set was closed.
            ZestawForm set = OpenSet(main);
            Assert.Equal("PIT-37_KOWALSKI_JAN", set.Documents.Zestaw.Nazwa);

            answer = f =>
            {
                if (!(f is SendDataDialog))
                    return false;
                Click(f, "WYŚLIJ");
                return true;
            };
            main.MenuNav("sendFilesOnline");

            Assert.Equal("Wysłano pliki na serwis", messages.Last());
            // ServiceData reads the service's file directly, so the check covers what was stored
            // rather than what the API returns.
            JObject sent = (JObject)ServiceData()["sets"].Single(s => (int)s["ID"] == id)["Ready"];
            // One file per document of the set, with the main document first; the remark comes
            // back as submitted.
            Assert.Equal(set.Documents.DocItems.Count(), sent["Files"].Count());
            Assert.True((bool)sent["Files"][0]["Main"]);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String((string)sent["Files"][0]["FileBase64"]), 0, 4));
            Assert.Equal("Proszę o szybkie rozliczenie", (string)sent["Uwagi"]);
            Assert.False((bool)sent["Update"]);
            using (var session = MainDB.GetCurrentSession())
                Assert.Equal(PelnoNixZestawStatus.Wys, session.Query<ZestawOnline>().Single().Status);

            // A set sent before goes again as an update.
            main.MenuNav("sendFilesOnline");
            // The second send of the same set arrives with Update set to true.
            Assert.True((bool)ServiceData()["sets"].Single(s => (int)s["ID"] == id)["Ready"]["Update"]);

            // The port is the SmtpPort of the test configuration.
            var smtp = new TcpListener(IPAddress.Loopback, 18025);
            // The listener is started before the menu action, and the accept runs on a pool
            // thread, because MenuNav blocks the UI thread until the mail is sent.
            smtp.Start();
            Task<string> received = Task.Run(() => ReceiveOne(smtp));
            try
            {
                main.MenuNav("sendMailUserSP");
                Assert.True(received.Wait(TimeSpan.FromSeconds(20)));
            }
            finally
            {
                // The listener is stopped whether or not the wait succeeded.
                smtp.Stop();
            }
            Assert.Contains("RCPT TO:<jan@example.com>", received.Result);
            Assert.Contains("Subject: Pomoc PitScan2019", received.Result);
        }

        [Fact]
        public void Errors_WrongPasswordUnsafeUserIdAndServiceDown_ReportedAndNothingKept()
        {
            StartService();
            // dokumenty joined with "../poza" would lead to folder/poza, outside the documents
            // folder; the asserts below check that this folder is never created.
            int id = AddSet("../poza");
            MainForm main = Start();

            // A wrong password: the error is shown and nothing is listed.
            WriteSettings("zle");
            // -1 is distinct from any row count, so an assertion of 0 shows the grid was actually
            // read.
            int listed = -1;
            answer = f =>
            {
                if (!(f is ZestawyDialog))
                    return false;
                listed = ((DevExpress.XtraGrid.Views.Grid.GridView)All<DevExpress.XtraGrid.GridControl>(f).Single().MainView).RowCount;
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            main.MenuNav("pelnoNixZestawy");
            Assert.Equal("Brak autoryzacji dla użytkownika biuro", messages.Last());
            Assert.Equal(0, listed);

            // A password written into the settings file by hand, not as the program stores it: read as none.
            var settings = new PelnoNixSettingMain();
            settings.Load();
            settings.Settings.Password = "haslo123";
            settings.Save();
            messages.Clear();
            main.MenuNav("pelnoNixZestawy");
            Assert.Equal("Podaj użytkownika, hasło i klucz API", messages.Last());

            // A user id that would lead out of the documents folder: refused, the set handed back as new.
            WriteSettings("tajne");
            answer = f =>
            {
                if (!(f is ZestawyDialog))
                    return false;
                Click(f, "POBIERZ");
                return true;
            };
            main.MenuNav("pelnoNixZestawy");
            Assert.Equal("Nieprawidłowy identyfikator użytkownika: ../poza", messages.Last());
            // The refused set is handed back on the service with status Nowy, and no ZestawOnline
            // row is kept.
            Assert.Equal((int)ZestawStatus.Nowy, ServiceSets().Single(z => z.ID == id).Status);
            Assert.False(Directory.Exists(Path.Combine(folder, "poza")));
            using (var session = MainDB.GetCurrentSession())
                Assert.Empty(session.Query<ZestawOnline>().ToList());

            // Sending with the service down: the sign-in failure is shown and the set stays unsent.
            var docs = new Documents(new PitScan.Business.ContextApp { SessionDb = MainDB.GetCurrentSession() })
            {
                Zestaw = new Zestaw { Nazwa = "PIT-37_NOWAK_ANNA" },
                ZestawOnline = new ZestawOnline { PelnonixId = id, UserEmail = "anna@example.com" }
            };
            server.Kill();
            server.WaitForExit();
            using (var dlg = new SendDataDialog(docs))
            {
                // Shown modeless, so Click does not set a DialogResult; the error box opened by
                // the send is still answered by the timer.
                dlg.Show();
                Click(dlg, "WYŚLIJ");
            }
            Assert.Equal("Nie udało się zalogować do serwisu PelnoNix.\nBrak połączenia z serwerem", messages.Last());
            // The failed send leaves the set in its not-started status.
            Assert.Equal(PelnoNixZestawStatus.NieRozpoczęty, docs.ZestawOnline.Status);
        }

        /// <summary>ZESTAWY ONLINE: the first listed set is downloaded and opened as a new set as proposed.</summary>
        private ZestawForm DownloadAsNewSet(MainForm main)
        {
            // Only these two dialogs are answered here; any other window falls through to the
            // default in Answer.
            answer = f =>
            {
                if (f is ZestawyDialog)
                    Click(f, "POBIERZ");
                else if (f is CreateZestawSPDialog)
                    Click(f, "OK");
                else
                    return false;
                return true;
            };
            main.MenuNav("pelnoNixZestawy");
            return OpenSet(main);
        }

        private void Answer(Form f)
        {
            // The name is recorded before any handling, so shown lists windows handled by the
            // answer delegate as well as by the default.
            shown.Add(f.GetType().Name);
            if (answer(f))
                return;
            if (f is MsgBox2 box)
            {
                messages.Add(box.Message);
                // A box with a Tak button is answered Yes and any other box OK; every window that
                // is not a message box is cancelled.
                box.DialogResult = All<Button>(box).Any(b => b.Text == "Tak") ? DialogResult.Yes : DialogResult.OK;
            }
            else
                f.DialogResult = DialogResult.Cancel;
        }

        /// <summary>The program's start with the service switched on in its settings.</summary>
        private MainForm Start()
        {
            // The options live under the temporary folder; automatic updates are turned off before
            // the main window exists.
            var options = new ApplicationOptions(folder);
            options.Load();
            options.Data.DataFolder = Path.Combine(folder, "dokumenty");
            options.Data.AutomaticUpdates = false;
            options.Save();
            // This needs url, so the service must already be running.
            WriteSettings("tajne");
            var form = new MainForm();
            forms.Add(form);
            return form;
        }

        private void WriteSettings(string password)
        {
            var settings = new PelnoNixSettingMain();
            settings.Load();
            settings.Settings.ConnectPelnoNix = true;
            settings.Settings.HostURL = url;
            settings.Settings.Login = "biuro";
            // The password and the API key are stored encrypted with DESCoder and the login as
            // plain text; the hand-written settings test relies on this difference.
            settings.Settings.Password = Pity.Base.DESCoder.DESEncrypt(password);
            settings.Settings.ApiKey = Pity.Base.DESCoder.DESEncrypt("KLUCZ1");
            settings.Save();
        }

        private void StartService()
        {
            // The account is created and the command awaited before serve starts, so the account
            // exists when the service loads its data.
            Run("add-user --data \"" + data + "\" --login biuro --password tajne --api-key KLUCZ1").WaitForExit();
            // With port 0 the service picks a free port and reports its address on its first
            // output line.
            server = Run("serve --port 0 --data \"" + data + "\"");
            // The first line names the address the service listens on.
            url = server.StandardOutput.ReadLine().Split(' ')[3];
        }

        /// <summary>Adds a set submitted by a user: a scanned PIT-11 with its recognised data and three reliefs.</summary>
        private int AddSet(string userId)
        {
            // The same folder is reused by every call, so each call overwrites the files of the
            // previous one.
            string dir = Path.Combine(folder, "zestaw");
            Directory.CreateDirectory(dir);
            // A blank white page is enough; the recognised data comes from the XML file beside it.
            using (var bmp = new Bitmap(200, 280))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.White);
                bmp.Save(Path.Combine(dir, "pit11.png"), ImageFormat.Png);
            }
            var pit11 = new Pit11Version23
            {
                PESEL = "80010112345", Nazwisko = "KOWALSKI", Imie = "JAN", DataUrodzenia = new DateTime(1980, 1, 1),
                Kraj = "POLSKA", Wojewodztwo = "MAZOWIECKIE", Powiat = "WARSZAWA", Gmina = "WARSZAWA", Ulica = "PROSTA",
                NrDomu = "5", Miejscowosc = "WARSZAWA", KodPocztowy = "00-001", Poczta = "WARSZAWA", Poz29 = 50000m, Poz30 = 3000m
            };
            using (var w = new StreamWriter(Path.Combine(dir, "pit11.xml")))
                new XmlSerializer(typeof(Pit11Version23)).Serialize(w, pit11);
            // UserID names the folder under dokumenty where downloaded scans go, and UserFiles
            // refer to the files in this folder by name.
            var set = new JObject
            {
                ["Name"] = "PIT Jana Kowalskiego", ["UserID"] = userId, ["UserEmail"] = "jan@example.com",
                ["LastAmountCurrency"] = 50000, ["eDeclaration"] = true, ["Uwagi"] = "Proszę o szybkie rozliczenie",
                ["UserFiles"] = new JArray(new JObject { ["File"] = "pit11.png", ["XmlFile"] = "pit11.xml", ["Podatnik"] = true }),
                ["Donations"] = new JArray(new JObject { ["Name"] = "Fundacja Pomocy", ["Country"] = "POLSKA", ["City"] = "KRAKÓW", ["AmountPodatnikCurrency"] = 200 }),
                ["Childs"] = new JArray(new JObject { ["PESEL"] = "15210112345", ["MonthsPodatnik"] = "0", ["MonthsMalzonek"] = "0" }),
                ["DonationsOther"] = new JArray(new JObject { ["Name"] = "Krwiodawstwo", ["Note"] = "3 litry", ["AmountPodatnikCurrency"] = 390 })
            };
            File.WriteAllText(Path.Combine(dir, "set.json"), set.ToString());
            Process add = Run("add-set --data \"" + data + "\" --login biuro --set \"" + Path.Combine(dir, "set.json") + "\"");
            // add-set prints the new set's id as its first line; int.Parse throws if that line is
            // missing or not a number.
            string line = add.StandardOutput.ReadLine();
            add.WaitForExit();
            return int.Parse(line);
        }

        /// <summary>The sets as the service lists them to the office.</summary>
        private List<Pity.PelnoNix.Items.Zestaw> ServiceSets()
        {
            // Each call signs in again with the correct account and fails the test if the sign-in
            // is refused.
            var api = new ApiClass(url);
            Assert.True(api.Zaloguj("biuro", "tajne", "KLUCZ1"));
            return api.GetZestawy();
        }

        /// <summary>What the service keeps, including the files sent back to it.</summary>
        private JObject ServiceData()
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(data, "pelnonix.json")));
        }

        private static ZestawForm OpenSet(MainForm main)
        {
            // Returns null when no set window is open, and throws when more than one is open.
            return main.MdiChildren.OfType<ZestawForm>().SingleOrDefault();
        }

        private static IEnumerable<T> All<T>(Control c) where T : Control
        {
            // Depth first: a control is returned before the controls it contains.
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
            // The first visible button with exactly this text is pressed; First throws if there is
            // none.
            All<Button>(f).First(b => b.Text == text && b.Visible).PerformClick();
            // A modal window the click left open is closed, so nothing waits on it.
            if (f.Modal && f.DialogResult == DialogResult.None)
                f.DialogResult = DialogResult.Cancel;
        }

        private static Process Run(string arguments)
        {
            // python3 must be on the path; standard output is redirected so callers can read the
            // ids and address the script prints, and the process is not awaited here.
            var info = new ProcessStartInfo("python3", "\"" + FindScript() + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            return Process.Start(info);
        }

        private static string FindScript()
        {
            // The search goes up from the test output folder to each parent in turn until a folder
            // holds the service script.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "stubs", "PelnoNixServer", "pelnonix_server.py");
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("pelnonix_server.py");
        }

        /// <summary>Minimal SMTP server: accepts one message and returns the whole dialogue.</summary>
        private static string ReceiveOne(TcpListener listener)
        {
            var log = new StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                // The greeting goes first, because an SMTP client waits for it before sending any
                // command.
                writer.WriteLine("220 localhost SMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    string cmd = line.ToUpperInvariant();
                    // Commands are matched on the upper-cased line, so lower-case commands are
                    // recognised too.
                    if (cmd.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        // Message lines are logged until a line with a single dot, so the headers,
                        // such as Subject, end up in the result.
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
            // Returned after QUIT or when the client closes the connection.
            return log.ToString();
        }
    }
}
