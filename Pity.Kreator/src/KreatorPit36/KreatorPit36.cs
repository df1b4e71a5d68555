using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraWizard;
using Pity.Base.Interfaces;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT36;
using Pity.Kreator.Inputs;
using Pit.Controls;
using Pit.Types;
using PitScan.Business;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36 : KreatorComponent
    {
        /// <summary>
        /// Fixed at construction. It decides both which spouse sections are shown and whether
        /// spouse panels are validated and their values collected on each page.
        /// </summary>
        bool malzonek;

        private IContainer components;
        // The designer part declares the fields below.
#if KREATOR36_POLA_W_KODZIE
        private WizardPage podatnikDaneIdentPage;
        private WizardPage pytaniaPit37CPage;
        private DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private DaneIdentyfikacyjnePanel daneIdentyfikacyjneMalzonek;
        private WizardPage pit36PracaPage;
        private WizardPage pit36EmeryturyPage;
        private WizardPage pit36DzialalnosciOsobisciePage;
        private WizardPage pit36PrawaAutorPage;
        private WizardPage pit36InneZrodlaPage;
        private WizardPage odliczeniaDochodPage;
        private WizardPage odliczeniaPodatekPage;
        private WizardPage pitOPytaniaPage;
        private WizardPage pitOOdliczeniaOdDochoduPage;
        private WizardPage odliczeniaPodatekPitOPage;
        private WizardPage obdarowaniPage;
        private ObdarowaniPanel obdarowaniPanel1;
        private WizardPage pitDOdlDochodPage;
        private WizardPage pitDOdlPodatekPage;
        private WizardPage pit2kPage;
        private WizardPage oppPage;
        private DaneOppPanel daneOppPanel1;
        private WizardPage pozarolicznaDzialGospPodPage;
        private WizardPage infoDodatkowePage;
        private WizardPage najemPage;
        private WizardPage finishPage;
        private PodsumowaniePanel podsumowaniePanel1;
        private WizardPage pitZgPage;
        private PitZgPanel pitZgPanel1;
        private WizardPage pitMPage;
        private XtraTabControl pitmTabs;
        private XtraTabPage pitMPodatnikTab;
        private XtraTabPage pitMMalzonekTab;
        private PitMPanel pitMPanel1;
        private PitMPanel pitMPanel2;
        private WizardPage pozarolicznaDzialGospMalPage;
        private PitBPanel pitBPanel1;
        private PitBPanel pitBPanel2;
        private WizardPage pit36OdsetkiNaliczonePage;
        private WizardPage pit36OdliczeniaPage;
        private WizardPage doliczeniaPage;
        private WizardPage pit36ZbycieRzeczyPage;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem daneIdentyfikacyjneMalzonekLayoutItem;
        private LayoutControl layoutControl2;
        private ZrodlaDochoduPanel zrodlaDochoduMalzonekPanel;
        private ZrodlaDochoduPanel zrodlaDochoduPodatnikPanel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem zrodlaDochoduMalzonekLayoutItem;
        private InfoDodatkowePanel infoDodatkowePanel1;
        private LayoutControl layoutControl3;
        private WynagrodzeniePanel wynagrodzenieMalzonekPanel;
        private WynagrodzeniePanel wynagrodzeniePodatnikPanel;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem wynagrodzenieMalzonekLayoutItem;
        private LayoutControl layoutControl4;
        private EmeryturyPanel emeryturyMalzonekPanel;
        private EmeryturyPanel emeryturyPodatnikPanel;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem emeryturyMalzonekLayoutItem;
        private LayoutControl layoutControl5;
        private LineSeparator lineSeparator1;
        private ZaliczkiPit36Panel zaliczkiPit36PodatnikPanel;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControl layoutControl6;
        private LineSeparator lineSeparator2;
        private ZaliczkiPit36Panel zaliczkiPit36MalzonekPanel;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControl layoutControl7;
        private DzialOsobisciePanel dzialOsobiscieMalzonekPanel;
        private DzialOsobisciePanel dzialOsobisciePodatnikPanel;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem dzialalnoscOsobiscieMalzonekLayoutItem;
        private LayoutControl layoutControl8;
        private NajemDzierzawaPanel najemDzierzawaMalzonekPanel;
        private NajemDzierzawaPanel najemDzierzawaPodatnikPanel;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem najemDzierzawaMalzonekLayoutItem;
        private LayoutControl layoutControl9;
        private PrawaAutorskiePanel prawaAutorskieMalzonekPanel;
        private PrawaAutorskiePanel prawaAutorskiePodatnikPanel;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem prawaAutorskieMalzonekLayoutItem;
        private LayoutControl layoutControl10;
        private LayoutControlGroup layoutControlGroup10;
        private ZbycieRzeczyPanel zbycieRzeczyMalzonekPanel;
        private ZbycieRzeczyPanel zbycieRzeczyPodatnikPanel;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem zbycieRzeczyMalzonekLayoutItem;
        private LayoutControl layoutControl11;
        private InneZrodlaPanel inneZrodlaMalzonekPanel;
        private InneZrodlaPanel inneZrodlaPodatnikPanel;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem inneZrodlaMalzonekLayoutItem;
        private LayoutControl layoutControl12;
        private OdliczeniaOdDochoduPanel odliczeniaOdDochoduMalzonekPanel;
        private OdliczeniaOdDochoduPanel odliczeniaOdDochoduPodatnikPanel;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem odliczeniaOdDochoduMalzonekLayoutItem;
        private LayoutControl layoutControl13;
        private OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuMalzonekPanel;
        private OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuPodatnikPanel;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem odliczeniaOdPodatkuMalzonekLayoutItem;
        private LayoutControl layoutControl14;
        private OdsetkiNaliczonePanel odsetkiNaliczoneMalzonekPanel;
        private OdsetkiNaliczonePanel odsetkiNaliczonePodatnikPanel;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem odsetkiNaliczoneMalzonekLayoutItem;
        private PitOPytaniaPanel pitOPytaniaPanel1;
        private LayoutControl layoutControl15;
        private PitODochod pitOMalzonekDochod;
        private PitODochod pitOPodatnikDochod;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem pitOMalzonekLayoutItem;
        private LayoutControl layoutControl16;
        private PitOPodatekPanel pitOPodatekMalzonekPanel;
        private PitOPodatekPanel pitOPodatekPodatnikPanel;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem pitOPodatekMalzonekLayoutItem;
        private PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
        private Pit2KPanel pit2KPanel1;
        private Pit36OdliczeniaPanel pit36OdliczeniaPanel1;
        private Pit36DoliczeniaPanel pit36DoliczeniaPanel1;
        private WizardPage dzialNierejPage;
        private LayoutControl layoutControl17;
        private DzialNierejestrowanaPanel dzialNierejestrowanaMalzonekPanel;
        private DzialNierejestrowanaPanel dzialNierejestrowanaPodatnikPanel;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
#endif

        /// <summary>
        /// InitializeComponent must run first, because VisibleMalzonek uses the layout items and
        /// panels it creates. The flag is stored before the call that reads the same value.
        /// </summary>
        public KreatorPit36(bool malzonek, IFormZestaw form_Zestaw)
            : base(form_Zestaw)
         {
            InitializeComponent();
            this.malzonek = malzonek;
            VisibleMalzonek(malzonek);
         }

        /// <summary>
        /// Switches every spouse section on or off at once. Spouse layout items use Never when
        /// hidden, so they take no space. The spouse-only entries in the additional info panel are
        /// disabled rather than hidden.
        /// </summary>
        private void VisibleMalzonek(bool visible)
        {
            LayoutVisibility malzonekVisibility = LayoutVisibility.Never;
            if (visible)
                malzonekVisibility = LayoutVisibility.Always;

            daneIdentyfikacyjneMalzonekLayoutItem.Visibility = malzonekVisibility;
            zrodlaDochoduMalzonekLayoutItem.Visibility = malzonekVisibility;
            wynagrodzenieMalzonekLayoutItem.Visibility = malzonekVisibility;     
            emeryturyMalzonekLayoutItem.Visibility = malzonekVisibility; 
            dzialalnoscOsobiscieMalzonekLayoutItem.Visibility = malzonekVisibility; 
            najemDzierzawaMalzonekLayoutItem.Visibility = malzonekVisibility; 
            prawaAutorskieMalzonekLayoutItem.Visibility = malzonekVisibility; 
            zbycieRzeczyMalzonekLayoutItem.Visibility = malzonekVisibility;
            inneZrodlaMalzonekLayoutItem.Visibility = malzonekVisibility; 
            odliczeniaOdDochoduMalzonekLayoutItem.Visibility = malzonekVisibility; 
            odliczeniaOdPodatkuMalzonekLayoutItem.Visibility = malzonekVisibility; 

            odsetkiNaliczoneMalzonekLayoutItem.Visibility = malzonekVisibility;
            pitOPytaniaPanel1.VisibleMalzonek(malzonekVisibility);
            pitOMalzonekLayoutItem.Visibility = malzonekVisibility;
            pitOPodatekMalzonekLayoutItem.Visibility = malzonekVisibility;
            pit36OdliczeniaPanel1.MalzonekVisible(malzonekVisibility);
            pit36DoliczeniaPanel1.MalzonekVisible(malzonekVisibility);

            infoDodatkowePanel1.pit36poz37aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz38aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz39aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz40aEdit.Enabled = visible;

            // Spouse field setup in the PIT/O panels runs only when the spouse is shown. Nothing
            // is undone when the spouse is hidden.
            if (visible)
            {
                pitOMalzonekDochod.SetMalzonekFields();
                pitOPodatekMalzonekPanel.SetMalzonekFields();
            }
        }


        /// <summary>
        /// The lines below use Kreator and KreatorClass, so they stay after the base
        /// initialisation. Attachment-driven pages are set before the income source panels receive
        /// KreatorClass.
        /// </summary>
        public override void InitKreator(ContextApp context)
        {
            base.InitKreator(context);
            daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
            // Each identity panel is told which person it edits, right after it receives the
            // wizard it commits to.
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            daneIdentyfikacyjneMalzonek.SetKreator(Kreator);
            daneIdentyfikacyjneMalzonek.Malzonek = true;

            VisibleDaneZalaczniki();

            zrodlaDochoduPodatnikPanel.SetValue(KreatorClass, false);
            zrodlaDochoduMalzonekPanel.SetValue(KreatorClass, true);
        }

        /// <summary>
        /// Binds each edit to a field number on the return. The page handlers store values under
        /// NumerPola, so a number reused for two edits sends both values to the same key. Spouse
        /// fields use their own range. Example: taxpayer wage income is "63" and the spouse's is
        /// "120", always 57 apart in the income blocks.
        /// </summary>
        protected override void SetFieldsNrPola()
        {
            // The numbers do not follow the order of the controls here. Income 63 and costs 64 are
            // followed by dochód 65, strata 66 and zaliczka 67, and only then by the
            // author's-rights pair 68/69.
            wynagrodzeniePodatnikPanel.przychodWynagrEdit.NumerPola = "63";
            wynagrodzeniePodatnikPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "64";
            wynagrodzeniePodatnikPanel.przychodPrawaAutEdit.NumerPola = "68";
            wynagrodzeniePodatnikPanel.kosztyPrawaAutEdit.NumerPola = "69";
            wynagrodzeniePodatnikPanel.pracaDochodEdit.NumerPola = "65";
            wynagrodzeniePodatnikPanel.pracaStrataEdit.NumerPola= "66";
            wynagrodzeniePodatnikPanel.zaliczkaWynagrEdit.NumerPola = "67";

            wynagrodzenieMalzonekPanel.przychodWynagrEdit.NumerPola = "120";
            wynagrodzenieMalzonekPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "121";
            wynagrodzenieMalzonekPanel.przychodPrawaAutEdit.NumerPola = "125";
            wynagrodzenieMalzonekPanel.kosztyPrawaAutEdit.NumerPola = "126";
            wynagrodzenieMalzonekPanel.pracaDochodEdit.NumerPola = "122";
            wynagrodzenieMalzonekPanel.pracaStrataEdit.NumerPola = "123";
            wynagrodzenieMalzonekPanel.zaliczkaWynagrEdit.NumerPola = "124";

            emeryturyPodatnikPanel.przychodEmeryturyEdit.NumerPola = "70";
            emeryturyPodatnikPanel.emeryturaDochodEdit.NumerPola = "71";
            emeryturyPodatnikPanel.zaliczkaEmeryturyEdit.NumerPola = "72";

            emeryturyMalzonekPanel.przychodEmeryturyEdit.NumerPola = "127";
            emeryturyMalzonekPanel.emeryturaDochodEdit.NumerPola = "128";
            emeryturyMalzonekPanel.zaliczkaEmeryturyEdit.NumerPola = "129";

            dzialOsobisciePodatnikPanel.przychodEdit.NumerPola = "84";
            dzialOsobisciePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "85";
            dzialOsobisciePodatnikPanel.dochodEdit.NumerPola = "86";
            dzialOsobisciePodatnikPanel.strataEdit.NumerPola = "87";
            dzialOsobisciePodatnikPanel.zaliczkaEdit.NumerPola = "88";

            dzialOsobiscieMalzonekPanel.przychodEdit.NumerPola = "141";
            dzialOsobiscieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "142";
            dzialOsobiscieMalzonekPanel.dochodEdit.NumerPola = "143";
            dzialOsobiscieMalzonekPanel.strataEdit.NumerPola = "144";
            dzialOsobiscieMalzonekPanel.zaliczkaEdit.NumerPola = "145";

            najemDzierzawaPodatnikPanel.przychodEdit.NumerPola = "91";
            najemDzierzawaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "92";
            najemDzierzawaPodatnikPanel.dochodEdit.NumerPola = "93";
            najemDzierzawaPodatnikPanel.strataEdit.NumerPola = "94";
            najemDzierzawaPodatnikPanel.zaliczkaEdit.NumerPola = "95";

            najemDzierzawaMalzonekPanel.przychodEdit.NumerPola = "148";
            najemDzierzawaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "149";
            najemDzierzawaMalzonekPanel.dochodEdit.NumerPola = "150";
            najemDzierzawaMalzonekPanel.strataEdit.NumerPola = "151";
            najemDzierzawaMalzonekPanel.zaliczkaEdit.NumerPola = "152";

            prawaAutorskiePodatnikPanel.przychodEdit.NumerPola = "96";
            prawaAutorskiePodatnikPanel.przychod50Edit.NumerPola = "101";
            prawaAutorskiePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "97";
            prawaAutorskiePodatnikPanel.kosztyUzyskania50Edit.NumerPola = "102";
            prawaAutorskiePodatnikPanel.dochodEdit.NumerPola = "98";
            prawaAutorskiePodatnikPanel.strataEdit.NumerPola = "99";
            prawaAutorskiePodatnikPanel.zaliczkaEdit.NumerPola = "100";

            prawaAutorskieMalzonekPanel.przychodEdit.NumerPola = "153";
            prawaAutorskieMalzonekPanel.przychod50Edit.NumerPola = "158";
            prawaAutorskieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "154";
            prawaAutorskieMalzonekPanel.kosztyUzyskania50Edit.NumerPola = "159";
            prawaAutorskieMalzonekPanel.dochodEdit.NumerPola = "155";
            prawaAutorskieMalzonekPanel.strataEdit.NumerPola = "156";
            prawaAutorskieMalzonekPanel.zaliczkaEdit.NumerPola = "157";

            zbycieRzeczyPodatnikPanel.przychodEdit.NumerPola = "103";
            zbycieRzeczyPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "104";
            zbycieRzeczyPodatnikPanel.dochodEdit.NumerPola = "105";
            zbycieRzeczyPodatnikPanel.strataEdit.NumerPola = "106";

            zbycieRzeczyMalzonekPanel.przychodEdit.NumerPola = "160";
            zbycieRzeczyMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "161";
            zbycieRzeczyMalzonekPanel.dochodEdit.NumerPola = "162";
            zbycieRzeczyMalzonekPanel.strataEdit.NumerPola = "163";

            dzialNierejestrowanaPodatnikPanel.przychodEdit.NumerPola = "107";
            dzialNierejestrowanaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "108";
            dzialNierejestrowanaPodatnikPanel.dochodEdit.NumerPola = "109";
            dzialNierejestrowanaPodatnikPanel.strataEdit.NumerPola = "110";

            dzialNierejestrowanaMalzonekPanel.przychodEdit.NumerPola = "164";
            dzialNierejestrowanaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "165";
            dzialNierejestrowanaMalzonekPanel.dochodEdit.NumerPola = "166";
            dzialNierejestrowanaMalzonekPanel.strataEdit.NumerPola = "167";

            inneZrodlaPodatnikPanel.przychodEdit.NumerPola = "111";
            inneZrodlaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "112";
            inneZrodlaPodatnikPanel.dochodEdit.NumerPola = "113";
            inneZrodlaPodatnikPanel.strataEdit.NumerPola = "114";
            inneZrodlaPodatnikPanel.zaliczkaEdit.NumerPola = "115";

            inneZrodlaMalzonekPanel.przychodEdit.NumerPola = "168";
            inneZrodlaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "169";
            inneZrodlaMalzonekPanel.dochodEdit.NumerPola = "170";
            inneZrodlaMalzonekPanel.strataEdit.NumerPola = "171";
            inneZrodlaMalzonekPanel.zaliczkaEdit.NumerPola = "172";

            // In the deduction blocks the taxpayer and spouse numbers interleave rather than
            // sitting in separate ranges: 181/182, 183/184, 230/231 and 232/233.
            odliczeniaOdDochoduPodatnikPanel.spoleczneEdit.NumerPola = "181";
            odliczeniaOdDochoduPodatnikPanel.spoleczneZagraniczneEdit.NumerPola = "183";

            odliczeniaOdDochoduMalzonekPanel.spoleczneEdit.NumerPola = "182";
            odliczeniaOdDochoduMalzonekPanel.spoleczneZagraniczneEdit.NumerPola = "184";

            odliczeniaOdPodatkuPodatnikPanel.zdrowotneEdit.NumerPola = "230";
            odliczeniaOdPodatkuPodatnikPanel.zdrowotneZagraniczneEdit.NumerPola = "232";

            odliczeniaOdPodatkuMalzonekPanel.zdrowotneEdit.NumerPola = "231";
            odliczeniaOdPodatkuMalzonekPanel.zdrowotneZagraniczneEdit.NumerPola = "233";

            zaliczkiPit36MalzonekPanel.SetZaliczkiNrPola(294, 318);
        }

        /// <summary>
        /// Each attachment-driven page is visible only when the return set holds that attachment
        /// type. Both PIT/D pages share one flag, and the PIT/ZG countries are passed on only when
        /// that page is shown.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            bool zal = KreatorClass.Attachment.ContainsKey(DocType.Info);
            pitOPytaniaPage.Visible = zal;

            zal = KreatorClass.Attachment.ContainsKey(DocType.WniosekOOdliczeniaOdDochodu);
            pitDOdlDochodPage.Visible = zal;
            pitDOdlPodatekPage.Visible = zal;

            zal = KreatorClass.Attachment.ContainsKey(DocType.ZalacznikPIT2K);
            pit2kPage.Visible = zal;

            zal = KreatorClass.Attachment.ContainsKey(DocType.ZalacznikPITZG);
            pitZgPage.Visible = zal;
            if (zal)
            {
                pitZgPanel1.SetDocs(KreatorClass.KrajePitZg, KreatorClass.KrajeZgMalzonek);
            }

            zal = KreatorClass.Attachment.ContainsKey(DocType.ZalacznikPITM);
            pitMPage.Visible = zal;
            if (zal)
            {
                // The indexer is safe to read here because ContainsKey has just confirmed the key.
                int iloscPod = KreatorClass.Attachment[DocType.ZalacznikPITM].IloscPodatnik;
                int iloscMal = KreatorClass.Attachment[DocType.ZalacznikPITM].IloscMalzonek;

                // Tabs are only ever hidden here, never shown again. This relies on this method
                // running once against a fresh form.
                if (iloscPod == 0)
                {
                    pitMPodatnikTab.PageVisible = false;
                }

                if (iloscMal == 0)
                {
                    pitMMalzonekTab.PageVisible = false;
                }

                // Only when the spouse alone has PIT/M attachments does the first panel take
                // number 1. Example: iloscPod = 0, iloscMal = 2 gives pitMPanel1 = 1, pitMPanel2 =
                // 0. Any other mix, including both zero, gives 0 and 1. With both zero, both tabs
                // are hidden but the numbers are still set.
                if((iloscPod == 0) && (iloscMal > 0))
                {
                    pitMPanel1.NumberAttach = 1;
                    pitMPanel2.NumberAttach = 0;
                }
                else
                {
                    pitMPanel1.NumberAttach = 0;
                    pitMPanel2.NumberAttach = 1;
                }
            }

            // No page visibility changes for PIT/B; only the income source flags and attachment
            // numbers are set. The flags are only raised to true, never cleared, so a count of
            // zero keeps whatever the panel already held.
            zal = KreatorClass.Attachment.ContainsKey(DocType.ZalacznikPITB);
            if (zal)
            {
                int iloscPod = KreatorClass.Attachment[DocType.ZalacznikPITB].IloscPodatnik;
                int iloscMal = KreatorClass.Attachment[DocType.ZalacznikPITB].IloscMalzonek;

                // A business activity attachment for a person marks business activity as an income
                // source in that person's panel.
                if (iloscMal > 0)
                    zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza = true;
                if (iloscPod > 0)
                    zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza = true;

                // Same numbering rule as PIT/M. Example: iloscPod = 0, iloscMal = 1 gives
                // pitBPanel1 = 1, pitBPanel2 = 0. iloscPod = 1, iloscMal = 1 gives 0 and 1.
                if ((iloscPod == 0) && (iloscMal > 0))
                {
                    pitBPanel1.NumberZal = 1;
                    pitBPanel2.NumberZal = 0;
                }
                else
                {
                    pitBPanel1.NumberZal = 0;
                    pitBPanel2.NumberZal = 1;
                }
            }          
        }

        /// <summary>
        /// Checks the taxpayer first, then the spouse, and commits nothing until every check has
        /// passed. A failed spouse check therefore leaves neither person's panel committed. The
        /// spouse is committed before the taxpayer, and both happen before CommitZestaw.
        /// </summary>
        private void PodatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }

            if (malzonek)
            {
                e.Valid = daneIdentyfikacyjneMalzonek.DaneValidate();
                if (!e.Valid)
                {
                    e.ErrorText = "Wprowadź poprawne dane małżonka";
                    return;
                }
                daneIdentyfikacyjneMalzonek.CommitDaneIdent();
            }
            daneIdentyfikacyjnePodatPanel.CommitDaneIdent();

            // The NIP/PESEL check runs on the main document only after CommitZestaw. If it fails,
            // the page stays invalid even though the identity data has already been committed, and
            // the error text comes from the viewer for that document type.
            Kreator.CommitZestaw();
            e.Valid =KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg( KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        /// <summary>
        /// Passes when either person picks at least one income source. A spouse's choice alone is
        /// enough, and the spouse panel is consulted only for a joint return.
        /// </summary>
        private void PytaniaPit37CPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            bool wybor = zrodlaDochoduPodatnikPanel.IsValidPit36();
            if (malzonek)
            {
                wybor |= zrodlaDochoduMalzonekPanel.IsValidPit36();
            }
            e.Valid = wybor; 
            if (!wybor)
            {
                e.ErrorText = ("Wybierz przynajmniej jedną opcję");
            }         
        }

        /// <summary>
        /// Never sets e.Valid to false, so the page always lets the user move on. It only copies
        /// every input to the tax data under its NumerPola and then commits. Spouse inputs are
        /// copied only for a joint return, so hidden spouse panels contribute nothing.
        /// </summary>
        private void Pit37PracaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
           foreach (CurrentyControl control in wynagrodzeniePodatnikPanel.GetInputItems())
           {
                Kreator.AddDanePodatkowe(control.NumerPola, control.Wartosc);              
           }
            if (malzonek)
            {
                foreach (CurrentyControl control in wynagrodzenieMalzonekPanel.GetInputItems())
                {
                    Kreator.AddDanePodatkowe(control.NumerPola, control.Wartosc);
                }
            }           
           Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Same rule as the employment page: always valid, taxpayer inputs always copied, spouse
        /// inputs only for a joint return, then one commit.
        /// </summary>
        private void Pit37EmeryturyPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            foreach (CurrentyControl control in emeryturyPodatnikPanel.GetInputItems())
            {
                Kreator.AddDanePodatkowe(control.NumerPola, control.Wartosc);             
            }
            if (malzonek)
            {
                foreach (CurrentyControl control in emeryturyMalzonekPanel.GetInputItems())
                {
                    Kreator.AddDanePodatkowe(control.NumerPola, control.Wartosc);
                }
            }            
            Kreator.CommitZestawDaneLiczbowe();
        }
    }
}
