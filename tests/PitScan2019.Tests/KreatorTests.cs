using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using NHibernate;
using NHibernate.Linq;
using Pit.Types;
using PitDB;
using PitScan.Business;
using PitScan2019.Forms;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Kreator;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT36;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;
using Xunit;

namespace PitScan2019.Tests
{
    /// <summary>
    /// The form wizards run the way KREATOR ROZLICZENIA starts them: a set built from the
    /// wizard dialog's answers, the wizard of its main form placed in the set window, its pages
    /// filled and passed with Next, then Finish.
    /// </summary>
    public class KreatorTests : IDisposable
    {
        private readonly string folder;
        private readonly ContextApp context;
        private readonly ISession session;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are pumped, which
        /// happens inside a modal dialog's own loop and in Application.DoEvents. This is how
        /// dialogs opened during MoveNext get answered.
        /// </summary>
        private readonly Timer dialogTimer = new Timer { Interval = 100 };
        /// <summary>
        /// Every modal window seen is logged, so a refused page reports what the wizard showed.
        /// </summary>
        private readonly List<string> dialogs = new List<string>();
        private ZestawForm zestawForm;
        private KreatorComponent kreator;
        private WizardControl wizard;
        private string kreatorEvent;

        public KreatorTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "kreator_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
            OppSettings.Load();
            // Modal windows the pages open are answered here: the set's name is accepted, the
            // child relief dialog gets one child for the whole year, anything else is closed.
            dialogTimer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(f.GetType().Name + ": " + f.Text + " " + Teksty(f));
                    // Setting DialogResult on a modal form closes it with that result.
                    if (f is SaveDialog)
                        f.DialogResult = DialogResult.OK;
                    else if (f is Pity.Base.Dialogs.PitODzieci)
                    {
                        DataGridView grid = f.Controls.OfType<DataGridView>().First();
                        // One child for twelve months, which gives the relief the PIT-37 test
                        // expects in field 127.
                        grid.Rows[0].SetValues("15211512345", "JAN", "KOWALSKI", "15-01-2015", "12", "0");
                        f.Controls.OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick();
                    }
                    else
                        f.Close();
                }
            };
            dialogTimer.Start();
        }

        private static string Teksty(Control c)
        {
            // Recursive, and controls with blank text are skipped. The assertions look for label
            // text anywhere inside a panel.
            return string.Join(" ", c.Controls.Cast<Control>().Select(x => x.Text + " " + Teksty(x)).Where(t => t.Trim().Length > 0));
        }

        public void Dispose()
        {
            // The timer goes first, so no tick reaches forms being closed or a disposed session.
            dialogTimer.Dispose();
            zestawForm?.Close();
            session.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// As MainForm's "kreator" case does after KreatorDialog: a new set of the chosen forms, then the
        /// wizard of its main form in the set window.
        /// </summary>
        private Document Start(KreatorClass kc, SposobRozliczenia sposob, bool malzonek)
        {
            zestawForm = new ZestawForm(context);
            zestawForm.NewZestaw(new Documents(context), sposob, malzonek ? OpcjaRozliczenia.PodatnikMalzonek : OpcjaRozliczenia.Podatnik, false,
                kc.TypDokumentu, kc.Zalaczniki(true), kc.Zalaczniki(false));
            zestawForm.Show();
            kreator = zestawForm.StartKreator(malzonek, kc);
            // The handler records the event name and takes the wizard out of the set window.
            // Zakoncz checks both.
            kreator.KreatorEvent += (s, e) => { kreatorEvent = e.EventName; zestawForm.CloseKreator(); };
            // Read by reflection from a private field, so renaming mainWizard breaks every test
            // here.
            wizard = (WizardControl)typeof(KreatorComponent).GetField("mainWizard", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kreator);
            Application.DoEvents();
            return zestawForm.Documents.MainDocument;
        }

        private T Pole<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt or renamed field fails here
            // with a NullReferenceException rather than an assertion.
            return (T)kreator.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(kreator);
        }

        private static void Osoba(DaneIdentyfikacyjnePanel panel, string pesel, string nazwisko, string imie)
        {
            panel.peselEdit.Text = pesel;
            panel.nazwiskoEdit.Text = nazwisko;
            panel.imieEdit.Text = imie;
            panel.dataUrEdit.DateTime = new DateTime(1985, 1, 1);
            panel.miejscowoscEdit.Text = "WARSZAWA";
            panel.kodPocztowyEdit.Text = "00-001";
            panel.nrDomuEdit.Text = "1";
            // The tax office list is not visible on every panel and is filled only when shown.
            if (panel.urzadEdit.Visible)
                panel.urzadEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Next on the page named, which must then be left.
        /// </summary>
        private void Dalej(string page)
        {
            // The page name is checked before leaving, so a page added, dropped or reordered fails
            // at the step where it differs.
            Assert.Equal(page, wizard.SelectedPage.Name);
            Assert.True(wizard.MoveNext(), "page " + page + " refused: " + string.Join(" | ", dialogs));
            Application.DoEvents();
        }

        private void Zakoncz()
        {
            // Found by caption among the buttons one level below the wizard. First throws if the
            // caption changes.
            Button finish = wizard.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "Zakończ");
            finish.PerformClick();
            Application.DoEvents();
            Assert.Equal("zakoncz", kreatorEvent);
            Assert.False(zestawForm.Controls.Contains(kreator));
        }

        /// <summary>
        /// Types an amount into the panel's editor of the given form field.
        /// </summary>
        private static void Kwota(Control panel, string numerPola, decimal kwota)
        {
            // First throws if no editor in the panel carries the field number.
            Edytory(panel).First(c => c.NumerPola == numerPola).Wartosc = kwota;
        }

        private static IEnumerable<CurrentyControl> Edytory(Control c)
        {
            // Goes depth-first through all nested containers, so an editor inside a group or
            // sub-panel is found too.
            foreach (Control x in c.Controls)
            {
                if (x is CurrentyControl edit)
                    yield return edit;
                foreach (var e in Edytory(x))
                    yield return e;
            }
        }

        [Fact]
        public void Pit37_SpouseWagesChildRelief_FillsSet()
        {
            var kc = new KreatorClass { TypDokumentu = DocType.Pit37 };
            kc.AddAttachment(DocType.PitO, true, 1);
            Document doc = Start(kc, SposobRozliczenia.ZMalzonkiem, true);

            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjneMalzonek"), "87030523459", "Kowalska", "Ewa");
            Dalej("podatnikDaneIdentPage");
            Pole<ZrodlaDochoduPanel>("zrodlaDochPodatnik").PracaCheck = true;
            Pole<ZrodlaDochoduPanel>("zrodlaDochoduMalzonek").PracaCheck = true;
            Dalej("pytaniaPit37CPage");
            Dalej("przychodyZwolnionePage");
            var praca = Pole<WynagrodzeniePanel>("wynagrodzeniaPodatnikaPanel");
            praca.przychodWynagrEdit.Wartosc = 60000m;
            praca.kosztyUzyskaniaPrzychEdit.Wartosc = 3000m;
            praca.zaliczkaWynagrEdit.Wartosc = 5000m;
            var pracaM = Pole<WynagrodzeniePanel>("wynagrodzenieMalzonkaPanel");
            pracaM.przychodWynagrEdit.Wartosc = 40000m;
            pracaM.kosztyUzyskaniaPrzychEdit.Wartosc = 2000m;
            pracaM.zaliczkaWynagrEdit.Wartosc = 3000m;
            Dalej("pit37PracaPage");
            Dalej("odliczeniaDochodPage");
            Pole<OdliczeniaOdPodatkuPanel>("odliczeniaOdPodatkuPodatnikPanel").zdrowotneEdit.Wartosc = 3000m;
            Dalej("odliczeniaPodatekPage");
            var pytania = Pole<PitOPytaniaPanel>("pitOPytaniaPanel1");
            // The relief is picked by its value through the panel's private map of check box to
            // relief, not by control name.
            var podatnikChecks = (Dictionary<CheckEdit, Ulga>)typeof(PitOPytaniaPanel).GetField("podatnik", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pytania);
            podatnikChecks.First(c => c.Value == Ulga.Prorodzinna).Key.Checked = true;
            Dalej("pitOPytaniaPage");
            Pole<PitOPodatekPanel>("pitOPodatekPodatnikPanel").ulgaDzieciPodatnikBtn.PerformClick();
            Dalej("odliczeniaPodatekPitOPage");
            Dalej("oppPage");
            Dalej("rachunekPage");
            Zakoncz();

            Assert.Equal(60000m, doc["40"]);
            Assert.Equal(38000m, doc["75"]);                                  // 40000 - 2000
            Assert.Equal(47500m, doc["113"]);                                 // (57000 + 38000) / 2
            // A joint filing taxes half the combined income and doubles it: 47500 × 17.75% =
            // 8431.25, less 548.30 = 7882.95, × 2 = 15765.90. Field 123 uses it as 15766.
            Assert.Equal(2 * (47500m * 0.1775m - 548.30m), doc["114"]);
            Assert.Equal(3000m, doc["116"]);                                  // health insurance
            Assert.Equal(4766m, doc["123"]);                                  // 15766 - 3000 - 5000 - 3000
            Document pitO = zestawForm.Documents.GetDocuments(DocType.PIT_O).Single();
            Assert.Equal(1m, pitO["40"]);                                     // one child
            Assert.Equal(0m, pitO["41"]);                                     // no relief deducted yet
            Assert.Equal(1112.04m, doc["127"]);                               // twelve months of relief
            Assert.Equal(1112.04m, doc["129"]);                               // within the limit 125 = 3000
            Assert.Equal(1112.04m, doc["130"]);
            Assert.Equal("KOWALSKA", doc.GetPodatnik("Malzonek").Surname);
        }

        [Fact]
        public void Pit38_Shares_TaxComputed()
        {
            Document doc = Start(new KreatorClass { TypDokumentu = DocType.Pit38 }, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Dalej("podatnikDaneIdentPage");
            var dochody = Pole<Control>("dochodyStratyPit38Panel1");
            Kwota(dochody, "20", 50000m);
            Kwota(dochody, "21", 30000m);
            Dalej("dochodyStratyPage");
            // This is the tax before the loss is entered: 19% of 50000 − 30000 = 3800. The 5000
            // loss then brings it down to 2850.
            Assert.Equal(3800m, Pole<Pity.Kreator.Components.PIT38.CzescDEPit38Panel>("czescDEPit38Panel1").poz31Edit.Wartosc);  // tax shown
            Kwota(Pole<Control>("czescDEPit38Panel1"), "28", 5000m);         // loss of past years
            Dalej("odlKwotyZaplPage");
            Dalej("wizardPage1");
            Dalej("oppPage");
            Zakoncz();
            Assert.Equal(20000m, doc["26"]);
            Assert.Equal(15000m, doc["29"]);
            Assert.Equal(2850m, doc["31"]);                                   // 19%
            Assert.Equal(2850m, doc["48"]);
        }

        [Fact]
        public void Pit39_PropertySale_TaxComputed()
        {
            Document doc = Start(new KreatorClass { TypDokumentu = DocType.Pit39 }, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Dalej("podatnikDaneIdentPage");
            var panel = Pole<Pity.Kreator.Components.PIT39.DochodStrataPit39Panel>("dochodStrataPit39Panel1");
            Kwota(panel, "20", 408000m);                                      // 420000 less 12000 selling costs
            Kwota(panel, "21", 305000m);                                      // purchase cost and outlays
            Kwota(panel, "22", 5000m);                                        // of them written off, added back
            // 408000 − 305000 + 5000 = 108000.
            Assert.Equal(108000m, panel.poz23Edit.Wartosc);
            Dalej("dochodStrataPage");
            var czescDE = Pole<Pity.Kreator.Components.PIT39.CzescDEPit39Panel>("czescDEPit39Panel1");
            Kwota(czescDE, "25", 20000m);                                     // exempt
            Assert.Equal(88000m, czescDE.poz26Edit.Wartosc);
            Dalej("odlKwotaZaplPage");
            // One percent of the 16720 tax, shown before the last page.
            Assert.Contains("Kwota 1%: 167.2 zł", Teksty(Pole<Control>("daneOppPanel1")));
            Dalej("oppPage");
            Zakoncz();
            Assert.Equal(108000m, doc["23"]);
            Assert.Equal(88000m, doc["26"]);
            Assert.Equal(16720m, doc["27"]);                                  // 19%
            Assert.Equal(16720m, doc["34"]);                                  // to pay
        }

        [Fact]
        public void Pit39_BackOverTheSaveStepAndOn_OneSetWithTheLatestFigures()
        {
            Document doc = Start(new KreatorClass { TypDokumentu = DocType.Pit39 }, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Dalej("podatnikDaneIdentPage");
            Kwota(Pole<Control>("dochodStrataPit39Panel1"), "20", 100000m);
            Dalej("dochodStrataPage");
            Dalej("odlKwotaZaplPage");
            Dalej("oppPage");                                                  // saves the set
            // Two steps back from beyond the save page lead to the page holding the exempt amount.
            Assert.True(wizard.MoveBack());
            Assert.True(wizard.MoveBack());
            Kwota(Pole<Control>("czescDEPit39Panel1"), "25", 20000m);
            Dalej("odlKwotaZaplPage");
            Dalej("oppPage");
            Zakoncz();
            // Passing the save step a second time must update the saved set, not add another.
            PitDB.Model.Zestaw zestaw = Assert.Single(session.Query<PitDB.Model.Zestaw>().ToList());
            Assert.Equal(80000m, doc["26"]);
            // The stored main form holds the later figure, 100000 − 20000.
            Assert.Contains("80000", zestaw.Pity.Single(p => p.CzyMaster).Dane);
        }

        [Fact]
        public void Pit36L_Business_TaxComputed()
        {
            Document doc = Start(new KreatorClass { TypDokumentu = DocType.Pit36L }, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Dalej("podatnikDaneIdentPage");
            var info = Pole<InfoDodatkowePanel>("infoDodatkowePanel1");
            info.poz12Check.Checked = true;                                   // linear tax chosen in 2019
            info.rokPoz12Edit.Text = "2019";
            Dalej("infoDodatkowePage");
            var pitB = Pole<Control>("pitBPanel1");
            var dzial = (DzialalnoscGospItem)pitB.GetType().GetField("dzialalnoscGospItem1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pitB);
            dzial.przychodEdit.Wartosc = 250000m;
            dzial.kosztyEdit.Wartosc = 90000m;
            Dalej("pitBPage");
            var odliczenia = Pole<Control>("odliczeniaPit36LPanel1");
            Kwota(odliczenia, "24", 25000m);                                  // advances paid
            Kwota(odliczenia, "30", 10000m);                                  // social insurance
            Dalej("pit36lOdliczeniaPage");
            Kwota(Pole<Control>("odliczeniaPodatekPit36LPanel1"), "52", 3000m);   // health insurance
            Dalej("odliczeniaPodatekPage");
            Dalej("oppPage");
            // 160000 income less 10000 social insurance = 150000, 19% = 28500, less 3000 health
            // insurance = 25500, less 25000 advances = 500.
            Assert.Contains("Podatek do zapłaty: 500", Teksty(Pole<Control>("podsumowaniePanel1")));
            Zakoncz();
            Assert.Equal(160000m, doc["22"]);
            Assert.Equal(28500m, doc["48"]);                                  // 19% of 150000
            Assert.Equal(25500m, doc["55"]);                                  // less the health insurance
            Assert.Equal(500m, doc["58"]);                                    // less the advances
            Assert.Equal("2019", doc.ToString("12a"));
        }

        [Fact]
        public void Pit36L_LinearTaxChosenWithoutYear_Refused()
        {
            Start(new KreatorClass { TypDokumentu = DocType.Pit36L }, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Dalej("podatnikDaneIdentPage");
            var info = Pole<InfoDodatkowePanel>("infoDodatkowePanel1");
            info.poz12Check.Checked = true;

            // Ticking linear tax without a year must keep the wizard on this page.
            Assert.False(wizard.MoveNext());
            Application.DoEvents();
            Assert.Equal("infoDodatkowePage", wizard.SelectedPage.Name);
            info.rokPoz12Edit.Text = "2019";
            Dalej("infoDodatkowePage");
        }

        [Fact]
        public void Pit28_FlatRateRevenueLessSocialInsurance_TaxComputed()
        {
            Document doc = Start(new KreatorClass { TypDokumentu = DocType.Pit28 }, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            Dalej("podatnikDaneIdentPage");
            Kwota(Pole<Control>("pit28AItem1"), "19", 40000m);    // 3%
            Kwota(Pole<Control>("pit28AItem1"), "23", 30000m);    // 17%
            Dalej("pit28APage");
            Kwota(Pole<Control>("odliczeniaPrzychodPanel1"), "72", 5000m);  // social insurance
            Dalej("odlczeniaOdPrzychodowPage");
            var czescEJ = Pole<Control>("czescEJPanel1");
            Kwota(czescEJ, "113", 2500m);                                     // health insurance
            Kwota(czescEJ, "115", 300m);                                      // deductions from the lump sum
            Kwota(czescEJ, "122", 3000m);                                     // lump sums paid
            Dalej("partEFPage");
            Assert.Equal(3050m, Pole<Pity.Kreator.Components.PIT28.CzescKLPanel>("czescKLPanel1").poz109Edit.Wartosc);   // due, shown
            Dalej("partKLPage");
            Dalej("oppPage");
            Zakoncz();
            // 5000 shared 57,14% / 42,86%: 3% of 37143 and 17% of 27857, less 2500 and 300.
            Assert.Equal(5000m, doc["80"]);
            Assert.Equal(1114.29m, doc["101"]);
            Assert.Equal(4735.69m, doc["106"]);
            // 1114.29 + 4735.69 − 2500 − 300 = 3049.98, taken as 3050. Less the 3000 paid, that
            // leaves 50.
            Assert.Equal(3050m, doc["118"]);
            Assert.Equal(50m, doc["123"]);                                    // to pay
        }

        [Fact]
        public void Pit36_BusinessAndTwoCountries_TaxComputed()
        {
            var kc = new KreatorClass { TypDokumentu = DocType.Pit36, KrajePitZg = new List<string> { "NIEMCY", "FRANCJA" } };
            kc.AddAttachment(DocType.ZalacznikPITB, true, 1);
            kc.AddAttachment(DocType.PitZG, true, 2);
            Document doc = Start(kc, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            // Pages are passed in whatever order the wizard gives, and only known pages get input.
            // Dalej fails the test if any page refuses, so the loop cannot spin on one page.
            while (wizard.SelectedPage.Name != "oppPage")
            {
                if (wizard.SelectedPage.Name == "pozarolicznaDzialGospPodPage")
                {
                    var pitB = Pole<Control>("pitBPanel1");
                    var dzial = (DzialalnoscGospItem)pitB.GetType().GetField("dzialalnoscGospItem1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pitB);
                    dzial.przychodEdit.Wartosc = 200000m;
                    dzial.kosztyEdit.Wartosc = 80000m;
                    var zaliczki = Pole<ZaliczkiPit36Panel>("zaliczkiPit36PodatnikPanel").ZaliczkiControl();
                    // Indexes are zero-based months, so 2 is March and 9 is October. Together they
                    // make the 10000 of field 77.
                    zaliczki[2].Wartosc = 4000m;                              // March
                    zaliczki[9].Wartosc = 6000m;                              // October
                }
                else if (wizard.SelectedPage.Name == "pit36OdsetkiNaliczonePage")
                    Pole<OdsetkiNaliczonePanel>("odsetkiNaliczonePodatnikPanel").poz237Edit.Wartosc = 50m;   // March
                else if (wizard.SelectedPage.Name == "pitZgPage")
                {
                    DataGridView lista = Pole<Control>("pitZgPanel1").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DataGridView>()).First();
                    // One row per PIT/ZG. Two are requested, so rows 0 and 1 must exist.
                    lista.Rows[0].Cells["Dochod"].Value = "10000";
                    lista.Rows[0].Cells["Podatek"].Value = "1000";
                    lista.Rows[1].Cells["Dochod"].Value = "5000";
                    lista.Rows[1].Cells["Podatek"].Value = "500";
                }
                Dalej(wizard.SelectedPage.Name);
            }
            Dalej("oppPage");
            Zakoncz();

            Assert.Equal(new[] { "NIEMCY", "FRANCJA" }, zestawForm.Documents.GetDocuments(DocType.PIT_ZG).Select(z => z.ToString("6")));
            Assert.Equal(200000m, doc["73"]);                                 // PIT/B revenue
            Assert.Equal(120000m, doc["75"]);                                 // business income
            Assert.Equal(15000m, doc["63"]);                                  // income from abroad
            Assert.Equal(135000m, doc["118"]);
            // 135000 − 85528 = 49472, and 32% of that is 15831.04.
            Assert.Equal(31012.26m, doc["225"]);                              // 15181.22 + 32% over 85528
            // 1000 + 500 from the two rows.
            Assert.Equal(1500m, doc["227"]);                                  // tax paid abroad, below its share
            // 31012.26 − 1500 = 29512.26. Less the 10000 of advances that is 19512.26, written as
            // 19512 in field 240.
            Assert.Equal(29512.26m, doc["229"]);
            Assert.Equal(10000m, doc["77"]);                                  // advances from the months
            Assert.Equal(19512m, doc["240"]);                                 // to pay
            Assert.Equal(50m, doc["369"]);                                    // interest for March
        }

        [Fact]
        public void Pit36_EmptyBusinessPage_Refused()
        {
            var kc = new KreatorClass { TypDokumentu = DocType.Pit36 };
            kc.AddAttachment(DocType.ZalacznikPITB, true, 1);
            Start(kc, SposobRozliczenia.Indywidualnie, false);
            Osoba(Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel"), "85010112345", "Kowalski", "Adam");
            while (wizard.SelectedPage.Name != "pozarolicznaDzialGospPodPage")
                Dalej(wizard.SelectedPage.Name);

            // A business page left without revenue or costs must not be passed.
            Assert.False(wizard.MoveNext());
            Application.DoEvents();
            Assert.Equal("pozarolicznaDzialGospPodPage", wizard.SelectedPage.Name);
        }

        /// <summary>
        /// KREATOR ROZLICZENIA: the income source chosen in the dialog decides the set's form and,
        /// for business income, its PIT/B.
        /// </summary>
        [Fact]
        public void KreatorDialog_IncomeSource_ChoosesForm()
        {
            var zrodla = new Dictionary<string, DocType>
            {
                ["zrodla2Check"] = DocType.Pit36, ["zrodla3Check"] = DocType.Pit36L, ["zrodla4Check"] = DocType.Pit38, ["zrodla5Check"] = DocType.Pit39,
            };
            foreach (var zrodlo in zrodla)
            {
                using (var dlg = Dialog(zrodlo.Key, "najemNie"))
                {
                    Assert.Equal(zrodlo.Value, dlg.Kreator.TypDokumentu);
                    // Only the PIT-36 and PIT-36L sources bring a PIT/B.
                    Assert.Equal(zrodlo.Value == DocType.Pit36 || zrodlo.Value == DocType.Pit36L, dlg.Kreator.Attachment.ContainsKey(DocType.PIT_B));
                }
            }
        }

        [Fact]
        public void KreatorDialog_WagesWithForeignIncomeTakenBack_Pit37UnlessRentKeepsPit36()
        {
            foreach (string najem in new[] { "najemNie", "najemTak" })
            {
                using (var dlg = Dialog("zrodla6Check", najem))
                {
                    // Ticking foreign income moves wages to PIT-36. Answering No returns to PIT-37
                    // only when there is no rent.
                    Pole<CheckEdit>(dlg, "zagranicaPodatnikTakCheck").Checked = true;
                    Assert.Equal(DocType.Pit36, dlg.Kreator.TypDokumentu);
                    Pole<CheckEdit>(dlg, "zagranicaPodatnikNieCheck").Checked = true;
                    Assert.Equal(najem == "najemNie" ? DocType.Pit37 : DocType.Pit36, dlg.Kreator.TypDokumentu);
                }
            }
        }

        /// <summary>
        /// The wizard dialog past its first page: the income source ticked, no minors' income, the
        /// given answer on rent.
        /// </summary>
        private KreatorDialog Dialog(string zrodlo, string najem)
        {
            var dlg = new KreatorDialog { Context = context };
            // Disposed by the caller's using block.
            dlg.Show();
            var wiz = Pole<WizardControl>(dlg, "kreatorWizard");
            // The first page needs no answer.
            Assert.True(wiz.MoveNext());
            Pole<CheckEdit>(dlg, zrodlo).Checked = true;
            var pytania = Pole<object>(dlg, "pytania1");
            Pole<RadioButton>(pytania, "maloletnieNie").Checked = true;
            Pole<RadioButton>(pytania, najem).Checked = true;
            Assert.True(wiz.MoveNext());
            return dlg;
        }

        private static T Pole<T>(object owner, string name)
        {
            // Unlike the instance Pole, this reads non-public fields only and works on any owner,
            // nested panels included.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void DaneIdentyfikacyjne_BadPesel_PageRefused()
        {
            Document doc = Start(new KreatorClass { TypDokumentu = DocType.Pit39 }, SposobRozliczenia.Indywidualnie, false);
            var dane = Pole<DaneIdentyfikacyjnePanel>("daneIdentyfikacyjnePodatPanel");
            Osoba(dane, "85010112346", "Kowalski", "Adam");                   // wrong check digit

            Assert.False(wizard.MoveNext());
            Application.DoEvents();
            Assert.Equal("podatnikDaneIdentPage", wizard.SelectedPage.Name);
            // The refused page writes nothing to the set. A null PESEL counts as empty here.
            Assert.Equal(string.Empty, doc.GetPodatnik("Podatnik").Pesel ?? string.Empty);

            dane.peselEdit.Text = "85010112345";
            Assert.True(wizard.MoveNext());
            // For PIT-39 the page after the personal data is dochodStrataPage.
            Assert.Equal("dochodStrataPage", wizard.SelectedPage.Name);
        }
    }
}
