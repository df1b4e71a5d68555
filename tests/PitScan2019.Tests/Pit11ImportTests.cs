/*
 * Drives the tax-set form's PIT-11 import through its real file dialog. The constructor prepares a
 * temporary database and context. The test writes one PIT-11 XML file, starts a PIT-37 set and
 * imports that same file twice. Before each import it arms a timer that fills in and confirms the
 * dialog the import opens. It then checks that both imports were merged into one PIT-11 summary
 * attached to the main document, with every amount doubled.
 */
using PitDB;
using PitScan.Business;
using Pit.Types;
using Pity.Base;
using Pity.Base.Documents;
using PitScan2019.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PitScan2019.Tests
{
    public class Pit11ImportTests : IDisposable
    {
        /// <summary>
        /// The test expects each of P_29, P_30, P_39 and P_70 to be added twice, e.g. P_39: 1200.50
        /// + 1200.50 = 2401.
        /// </summary>
        private const string Pit11Xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Deklaracja xmlns=""http://crd.gov.pl/wzor/"" xmlns:etd=""http://crd.gov.pl/xml/schematy/dziedzinowe/"">
  <Naglowek><KodFormularza kodSystemowy=""PIT-11 (23)"">PIT-11</KodFormularza><WariantFormularza>23</WariantFormularza><Rok>2019</Rok></Naglowek>
  <Podmiot2 rola=""Podatnik""><etd:OsobaFizyczna><etd:PESEL>44051401359</etd:PESEL><etd:ImiePierwsze>ANNA</etd:ImiePierwsze><etd:Nazwisko>NOWAK</etd:Nazwisko></etd:OsobaFizyczna></Podmiot2>
  <PozycjeSzczegolowe><P_29>42000.00</P_29><P_30>3000.00</P_30><P_31>39000.00</P_31><P_39>1200.50</P_39><P_70>5400.00</P_70></PozycjeSzczegolowe>
</Deklaracja>";

        private readonly string folder;
        private readonly ContextApp context;

        public Pit11ImportTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "pit11imp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            context = new ContextApp() { SessionDb = MainDB.GetCurrentSession() };
            OppSettings.Load();
            // Mono's file dialogs open on the desktop once the last folder used is gone, and open or save nothing while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public void Dispose()
        {
            context.SessionDb.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Answers the next file dialog with the given file (the dialog is a managed form under Mono).
        /// </summary>
        private static void ChooseFileWhenAsked(string file)
        {
            // A Windows Forms timer ticks on the UI message loop, which the modal dialog keeps
            // pumping while the import call waits, so polling every 100 ms reaches the dialog once
            // it is open.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form is taken as the file dialog only when it has both an editable combo
                    // box of exactly the base type and a button reading Open once the mnemonic
                    // ampersand is removed.
                    ComboBox name = Find<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    Button open = Find<Button>(f).FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    if (name != null && open != null)
                    {
                        // Disposed before answering so no later tick can act on another form.
                        timer.Dispose();
                        name.Text = file;
                        open.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Depth-first over every nesting level, yielding each control before its descendants.
        /// </summary>
        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t)
                    yield return t;
                foreach (T inner in Find<T>(c))
                    yield return inner;
            }
        }

        [Fact]
        public void ImportPit11_TwoXmlFilesIntoPit37Set_AmountsAddedInPit11Summary()
        {
            string file = Path.Combine(folder, "pit11.xml");
            File.WriteAllText(file, Pit11Xml);
            Documents docs = new Documents(context);
            using (ZestawForm form = new ZestawForm(context))
            {
                form.NewZestaw(docs, SposobRozliczenia.Podatnik, OpcjaRozliczenia.Brak, false, DocType.PIT37,
                    new Dictionary<DocType, int>(), new Dictionary<DocType, int>());
                for (int i = 0; i < 2; i++)
                {
                    ChooseFileWhenAsked(file);
                    form.ImportPit11();
                }
            }

            // Single fails if the second import made a new summary instead of adding into the
            // first.
            Document summary = Assert.Single(docs.GetDocuments(DocType.PIT_11ALL));
            Assert.Contains(summary, docs.MainDocument.GetChildDocuments(DocType.PIT_11ALL));
            Assert.Equal(84000m, summary["29"]);
            Assert.Equal(6000m, summary["30"]);
            Assert.Equal(2401m, summary["39"]);
            Assert.Equal(10800m, summary["70"]);
        }
    }
}
