using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraWizard;
using DevExpress.XtraLayout;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36
    {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            podatnikDaneIdentPage = new WizardPage();
            daneIdentyfikacyjneMalzonek = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.daneIdentyfikacyjneMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pytaniaPit37CPage = new WizardPage();
            zrodlaDochoduMalzonekPanel = new Pity.Kreator.Components.ZrodlaDochoduPanel();
            zrodlaDochoduPodatnikPanel = new Pity.Kreator.Components.ZrodlaDochoduPanel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zrodlaDochoduMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pit36PracaPage = new WizardPage();
            wynagrodzenieMalzonekPanel = new Pity.Kreator.Components.WynagrodzeniePanel();
            wynagrodzeniePodatnikPanel = new Pity.Kreator.Components.WynagrodzeniePanel();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wynagrodzenieMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pit36EmeryturyPage = new WizardPage();
            emeryturyMalzonekPanel = new Pity.Kreator.Components.EmeryturyPanel();
            emeryturyPodatnikPanel = new Pity.Kreator.Components.EmeryturyPanel();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emeryturyMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pit36DzialalnosciOsobisciePage = new WizardPage();
            dzialOsobiscieMalzonekPanel = new Pity.Kreator.Components.DzialOsobisciePanel();
            dzialOsobisciePodatnikPanel = new Kreator.Components.DzialOsobisciePanel();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dzialalnoscOsobiscieMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pit36PrawaAutorPage = new WizardPage();
            prawaAutorskieMalzonekPanel = new Pity.Kreator.Components.PrawaAutorskiePanel();
            prawaAutorskiePodatnikPanel = new Pity.Kreator.Components.PrawaAutorskiePanel();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.prawaAutorskieMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pit36InneZrodlaPage = new WizardPage();
            inneZrodlaMalzonekPanel = new Pity.Kreator.Components.InneZrodlaPanel();
            inneZrodlaPodatnikPanel = new Pity.Kreator.Components.InneZrodlaPanel();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.inneZrodlaMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            odliczeniaDochodPage = new WizardPage();
            odliczeniaOdDochoduMalzonekPanel = new Pity.Kreator.Components.OdliczeniaOdDochoduPanel();
            odliczeniaOdDochoduPodatnikPanel = new Pity.Kreator.Components.OdliczeniaOdDochoduPanel();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaOdDochoduMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            odliczeniaPodatekPage = new WizardPage();
            odliczeniaOdPodatkuMalzonekPanel = new Pity.Kreator.Components.OdliczeniaOdPodatkuPanel();
            odliczeniaOdPodatkuPodatnikPanel = new Pity.Kreator.Components.OdliczeniaOdPodatkuPanel();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.odliczeniaOdPodatkuMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            pitOPytaniaPage = new WizardPage();
            pitOPytaniaPanel1 = new Pity.Kreator.Components.PitOPytaniaPanel();
            pitOOdliczeniaOdDochoduPage = new WizardPage();
            pitOMalzonekDochod = new Pity.Kreator.Components.PitODochod();
            pitOPodatnikDochod = new Pity.Kreator.Components.PitODochod();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitOMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            odliczeniaPodatekPitOPage = new WizardPage();
            pitOPodatekMalzonekPanel = new Pity.Kreator.Components.PitOPodatekPanel();
            pitOPodatekPodatnikPanel = new Pity.Kreator.Components.PitOPodatekPanel();
            this.layoutControl16 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitOPodatekMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            obdarowaniPage = new WizardPage();
            obdarowaniPanel1 = new Pity.Kreator.Components.ObdarowaniPanel();
            pitDOdlDochodPage = new WizardPage();
            pitDOdliczeniaDochodPanel1 = new Pity.Kreator.Components.PitDOdliczeniaDochodPanel();
            pitDOdlPodatekPage = new WizardPage();
            pitDOdliczeniaPodatekPanel1 = new Pity.Kreator.Components.PitDOdliczeniaPodatekPanel();
            pit2kPage = new WizardPage();
            pit2KPanel1 = new Pity.Kreator.Components.Pit2KPanel();
            oppPage = new WizardPage();
            daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
            pozarolicznaDzialGospPodPage = new WizardPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            zaliczkiPit36PodatnikPanel = new Pity.Kreator.Components.PIT36.ZaliczkiPit36Panel();
            pitBPanel1 = new Pity.Kreator.Components.PitBPanel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            lineSeparator1 = new Pit.Controls.LineSeparator();
            infoDodatkowePage = new WizardPage();
            infoDodatkowePanel1 = new Pity.Kreator.Components.PIT36.InfoDodatkowePanel();
            najemPage = new WizardPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            najemDzierzawaMalzonekPanel = new Pity.Kreator.Components.PIT36.NajemDzierzawaPanel();
            najemDzierzawaPodatnikPanel = new Pity.Kreator.Components.PIT36.NajemDzierzawaPanel();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.najemDzierzawaMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            finishPage = new WizardPage();
            podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
            pitZgPage = new WizardPage();
            pitZgPanel1 = new Pity.Kreator.Components.PitZgPanel();
            pitMPage = new WizardPage();
            pitmTabs = new DevExpress.XtraTab.XtraTabControl();
            pitMPodatnikTab = new DevExpress.XtraTab.XtraTabPage();
            pitMPanel1 = new Pity.Kreator.Components.PitMPanel();
            pitMMalzonekTab = new DevExpress.XtraTab.XtraTabPage();
            pitMPanel2 = new Pity.Kreator.Components.PitMPanel();
            pozarolicznaDzialGospMalPage = new WizardPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            zaliczkiPit36MalzonekPanel = new Pity.Kreator.Components.PIT36.ZaliczkiPit36Panel();
            pitBPanel2 = new Pity.Kreator.Components.PitBPanel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            lineSeparator2 = new Pit.Controls.LineSeparator();
            pit36OdsetkiNaliczonePage = new WizardPage();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.odsetkiNaliczoneMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            odsetkiNaliczoneMalzonekPanel = new Pity.Kreator.Components.PIT36.OdsetkiNaliczonePanel();
            odsetkiNaliczonePodatnikPanel = new Pity.Kreator.Components.PIT36.OdsetkiNaliczonePanel();
            pit36OdliczeniaPage = new WizardPage();
            pit36OdliczeniaPanel1 = new Pity.Kreator.Components.PIT36.Pit36OdliczeniaPanel();
            doliczeniaPage = new WizardPage();
            pit36DoliczeniaPanel1 = new Pity.Kreator.Components.PIT36.Pit36DoliczeniaPanel();
            pit36ZbycieRzeczyPage = new WizardPage();
            zbycieRzeczyMalzonekPanel = new Pity.Kreator.Components.PIT36.ZbycieRzeczyPanel();
            zbycieRzeczyPodatnikPanel = new Pity.Kreator.Components.PIT36.ZbycieRzeczyPanel();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zbycieRzeczyMalzonekLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            dzialNierejPage = new WizardPage();
            dzialNierejestrowanaMalzonekPanel = new Pity.Kreator.Components.PIT36.DzialNierejestrowanaPanel();
            dzialNierejestrowanaPodatnikPanel = new Pity.Kreator.Components.PIT36.DzialNierejestrowanaPanel();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneIdentyfikacyjneMalzonekLayoutItem)).BeginInit();
            this.pytaniaPit37CPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zrodlaDochoduMalzonekLayoutItem)).BeginInit();
            this.pit36PracaPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynagrodzenieMalzonekLayoutItem)).BeginInit();
            this.pit36EmeryturyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emeryturyMalzonekLayoutItem)).BeginInit();
            this.pit36DzialalnosciOsobisciePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzialalnoscOsobiscieMalzonekLayoutItem)).BeginInit();
            this.pit36PrawaAutorPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawaAutorskieMalzonekLayoutItem)).BeginInit();
            this.pit36InneZrodlaPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inneZrodlaMalzonekLayoutItem)).BeginInit();
            this.odliczeniaDochodPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            this.layoutControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdDochoduMalzonekLayoutItem)).BeginInit();
            this.odliczeniaPodatekPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdPodatkuMalzonekLayoutItem)).BeginInit();
            this.pitOPytaniaPage.SuspendLayout();
            this.pitOOdliczeniaOdDochoduPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).BeginInit();
            this.layoutControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOMalzonekLayoutItem)).BeginInit();
            this.odliczeniaPodatekPitOPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).BeginInit();
            this.layoutControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOPodatekMalzonekLayoutItem)).BeginInit();
            this.obdarowaniPage.SuspendLayout();
            this.pitDOdlDochodPage.SuspendLayout();
            this.pitDOdlPodatekPage.SuspendLayout();
            this.pit2kPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.pozarolicznaDzialGospPodPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.infoDodatkowePage.SuspendLayout();
            this.najemPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.najemDzierzawaMalzonekLayoutItem)).BeginInit();
            this.finishPage.SuspendLayout();
            this.pitZgPage.SuspendLayout();
            this.pitMPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pitmTabs)).BeginInit();
            this.pitmTabs.SuspendLayout();
            this.pitMPodatnikTab.SuspendLayout();
            this.pitMMalzonekTab.SuspendLayout();
            this.pozarolicznaDzialGospMalPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.pit36OdsetkiNaliczonePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            this.layoutControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsetkiNaliczoneMalzonekLayoutItem)).BeginInit();
            this.pit36OdliczeniaPage.SuspendLayout();
            this.doliczeniaPage.SuspendLayout();
            this.pit36ZbycieRzeczyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbycieRzeczyMalzonekLayoutItem)).BeginInit();
            this.dzialNierejPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).BeginInit();
            this.layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Appearance.PageTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.mainWizard.Appearance.PageTitle.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainWizard.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.mainWizard.Appearance.PageTitle.Options.UseBackColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
            this.mainWizard.Appearance.PageTitle.Options.UseForeColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
            this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainWizard.CancelText = "Anuluj";
            this.mainWizard.Controls.Add(this.podatnikDaneIdentPage);
            this.mainWizard.Controls.Add(this.pytaniaPit37CPage);
            this.mainWizard.Controls.Add(this.pit36PracaPage);
            this.mainWizard.Controls.Add(this.pit36EmeryturyPage);
            this.mainWizard.Controls.Add(this.pit36DzialalnosciOsobisciePage);
            this.mainWizard.Controls.Add(this.pit36PrawaAutorPage);
            this.mainWizard.Controls.Add(this.pit36InneZrodlaPage);
            this.mainWizard.Controls.Add(this.odliczeniaDochodPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPage);
            this.mainWizard.Controls.Add(this.pitOPytaniaPage);
            this.mainWizard.Controls.Add(this.pitOOdliczeniaOdDochoduPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPitOPage);
            this.mainWizard.Controls.Add(this.obdarowaniPage);
            this.mainWizard.Controls.Add(this.pitDOdlDochodPage);
            this.mainWizard.Controls.Add(this.pitDOdlPodatekPage);
            this.mainWizard.Controls.Add(this.pit2kPage);
            this.mainWizard.Controls.Add(this.oppPage);
            this.mainWizard.Controls.Add(this.pozarolicznaDzialGospPodPage);
            this.mainWizard.Controls.Add(this.infoDodatkowePage);
            this.mainWizard.Controls.Add(this.najemPage);
            this.mainWizard.Controls.Add(this.finishPage);
            this.mainWizard.Controls.Add(this.pitZgPage);
            this.mainWizard.Controls.Add(this.pitMPage);
            this.mainWizard.Controls.Add(this.pozarolicznaDzialGospMalPage);
            this.mainWizard.Controls.Add(pit36OdsetkiNaliczonePage);
            this.mainWizard.Controls.Add(this.pit36OdliczeniaPage);
            this.mainWizard.Controls.Add(this.doliczeniaPage);
            this.mainWizard.Controls.Add(this.pit36ZbycieRzeczyPage);
            this.mainWizard.Controls.Add(this.dzialNierejPage);
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
                        this.infoDodatkowePage,
                        this.pytaniaPit37CPage,
                        this.pit36PracaPage,
                        this.pit36EmeryturyPage,
                        this.pozarolicznaDzialGospPodPage,
                        this.pozarolicznaDzialGospMalPage,
                        this.pit36DzialalnosciOsobisciePage,
                        this.najemPage,
                        this.pit36PrawaAutorPage,
                        this.pit36ZbycieRzeczyPage,
                        this.dzialNierejPage,
                        this.pit36InneZrodlaPage,
                        this.odliczeniaDochodPage,
                        this.odliczeniaPodatekPage,
                        this.pit36OdsetkiNaliczonePage,
                        this.pit36OdliczeniaPage,
                        this.doliczeniaPage,
                        this.pitOPytaniaPage,
                        this.pitOOdliczeniaOdDochoduPage,
                        this.odliczeniaPodatekPitOPage,
                        this.obdarowaniPage,
                        this.pitDOdlDochodPage,
                        this.pitDOdlPodatekPage,
                        this.pit2kPage,
                        this.pitMPage,
                        this.pitZgPage,
                        this.oppPage,
                        this.finishPage});
            this.mainWizard.Size = new System.Drawing.Size(913, 796);
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.MainWizard_SelectedPageChanged);
            this.mainWizard.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.MainWizard_CustomizeCommandButtons);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add(this.layoutControl1);
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size(888, 651);
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PodatnikDaneIdentPage_PageValidating);
            // 
            // daneIdentyfikacyjneMalzonek
            // 
            this.daneIdentyfikacyjneMalzonek.IsNip = true;
            this.daneIdentyfikacyjneMalzonek.Location = new System.Drawing.Point(446, 12);
            this.daneIdentyfikacyjneMalzonek.Malzonek = false;
            this.daneIdentyfikacyjneMalzonek.Name = "daneIdentyfikacyjneMalzonek";
            this.daneIdentyfikacyjneMalzonek.NazwaPodatnika = "Dane identyfikacyjne małżonka";
            this.daneIdentyfikacyjneMalzonek.NipReq = false;
            this.daneIdentyfikacyjneMalzonek.Size = new System.Drawing.Size(430, 627);
            this.daneIdentyfikacyjneMalzonek.TabIndex = 0;
            // 
            // daneIdentyfikacyjnePodatPanel
            // 
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point(12, 12);
            this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.NipReq = false;
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(430, 627);
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.daneIdentyfikacyjneMalzonek);
            this.layoutControl1.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(888, 651);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.daneIdentyfikacyjneMalzonekLayoutItem});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.daneIdentyfikacyjnePodatPanel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // daneIdentyfikacyjneMalzonekLayoutItem
            // 
            this.daneIdentyfikacyjneMalzonekLayoutItem.Control = this.daneIdentyfikacyjneMalzonek;
            this.daneIdentyfikacyjneMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.daneIdentyfikacyjneMalzonekLayoutItem.Name = "daneIdentyfikacyjneMalzonekLayoutItem";
            this.daneIdentyfikacyjneMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.daneIdentyfikacyjneMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.daneIdentyfikacyjneMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.daneIdentyfikacyjneMalzonekLayoutItem.TextVisible = false;
            // 
            // pytaniaPit37CPage
            // 
            this.pytaniaPit37CPage.Controls.Add(this.layoutControl2);
            this.pytaniaPit37CPage.DescriptionText = "";
            this.pytaniaPit37CPage.Name = "pytaniaPit37CPage";
            this.pytaniaPit37CPage.Size = new System.Drawing.Size(888, 651);
            this.pytaniaPit37CPage.Tag = "|dochody/straty ze źródeł przychodów";
            this.pytaniaPit37CPage.Text = "Pytania o źródła dochodu";
            this.pytaniaPit37CPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PytaniaPit37CPage_PageValidating);
            // 
            // zrodlaDochoduMalzonekPanel
            // 
            this.zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza = false;
            this.zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck = false;
            this.zrodlaDochoduMalzonekPanel.Location = new System.Drawing.Point(446, 2);
            this.zrodlaDochoduMalzonekPanel.Malzonek = false;
            this.zrodlaDochoduMalzonekPanel.Name = "zrodlaDochoduMalzonekPanel";
            this.zrodlaDochoduMalzonekPanel.PracaCheck = false;
            this.zrodlaDochoduMalzonekPanel.Size = new System.Drawing.Size(440, 647);
            this.zrodlaDochoduMalzonekPanel.TabIndex = 5;
            this.zrodlaDochoduMalzonekPanel.Title = "Źródła dochodu małżonka";
            this.zrodlaDochoduMalzonekPanel.ZrodlaDochoduEvent += new Pity.Kreator.Components.ZrodlaDochoduPanel.ZrodlaEventHandler(this.ZrodlaDochoduPodatnikPanel_ZrodlaDochoduEvent);
            // 
            // zrodlaDochoduPodatnikPanel
            // 
            this.zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza = false;
            this.zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck = false;
            this.zrodlaDochoduPodatnikPanel.Location = new System.Drawing.Point(2, 2);
            this.zrodlaDochoduPodatnikPanel.Malzonek = false;
            this.zrodlaDochoduPodatnikPanel.Name = "zrodlaDochoduPodatnikPanel";
            this.zrodlaDochoduPodatnikPanel.PracaCheck = false;
            this.zrodlaDochoduPodatnikPanel.Size = new System.Drawing.Size(440, 647);
            this.zrodlaDochoduPodatnikPanel.TabIndex = 4;
            this.zrodlaDochoduPodatnikPanel.Title = "Źródła dochodu podatnika";
            this.zrodlaDochoduPodatnikPanel.ZrodlaDochoduEvent += new Pity.Kreator.Components.ZrodlaDochoduPanel.ZrodlaEventHandler(this.ZrodlaDochoduPodatnikPanel_ZrodlaDochoduEvent);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.zrodlaDochoduMalzonekPanel);
            this.layoutControl2.Controls.Add(this.zrodlaDochoduPodatnikPanel);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(888, 651);
            this.layoutControl2.TabIndex = 17;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.zrodlaDochoduMalzonekLayoutItem});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 50D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3,
            columnDefinition4});
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition2});
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.zrodlaDochoduPodatnikPanel;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(444, 651);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // zrodlaDochoduMalzonekLayoutItem
            // 
            this.zrodlaDochoduMalzonekLayoutItem.Control = this.zrodlaDochoduMalzonekPanel;
            this.zrodlaDochoduMalzonekLayoutItem.Location = new System.Drawing.Point(444, 0);
            this.zrodlaDochoduMalzonekLayoutItem.Name = "zrodlaDochoduMalzonekLayoutItem";
            this.zrodlaDochoduMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.zrodlaDochoduMalzonekLayoutItem.Size = new System.Drawing.Size(444, 651);
            this.zrodlaDochoduMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.zrodlaDochoduMalzonekLayoutItem.TextVisible = false;
            // 
            // pit36PracaPage
            // 
            this.pit36PracaPage.Controls.Add(this.layoutControl3);
            this.pit36PracaPage.DescriptionText = "";
            this.pit36PracaPage.Name = "pit36PracaPage";
            this.pit36PracaPage.Size = new System.Drawing.Size(888, 651);
            this.pit36PracaPage.Tag = "|wynagrodzenia za prace";
            this.pit36PracaPage.Text = "Wynagrodzenia ze stosunku pracy";
            this.pit36PracaPage.Visible = false;
            this.pit36PracaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit37PracaPage_PageValidating);
            // 
            // wynagrodzenieMalzonekPanel
            // 
            this.wynagrodzenieMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.wynagrodzenieMalzonekPanel.Name = "wynagrodzenieMalzonekPanel";
            this.wynagrodzenieMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.wynagrodzenieMalzonekPanel.TabIndex = 5;
            this.wynagrodzenieMalzonekPanel.Title = "Wynagrodzenia ze stosunku pracy małżonka";
            this.wynagrodzenieMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // wynagrodzeniePodatnikPanel
            // 
            this.wynagrodzeniePodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.wynagrodzeniePodatnikPanel.Name = "wynagrodzeniePodatnikPanel";
            this.wynagrodzeniePodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.wynagrodzeniePodatnikPanel.TabIndex = 4;
            this.wynagrodzeniePodatnikPanel.Title = "Wynagrodzenia ze stosunku pracy podatnika";
            this.wynagrodzeniePodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.wynagrodzenieMalzonekPanel);
            this.layoutControl3.Controls.Add(this.wynagrodzeniePodatnikPanel);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(888, 651);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.wynagrodzenieMalzonekLayoutItem});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 50D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5,
            columnDefinition6});
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition3});
            this.layoutControlGroup3.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.wynagrodzeniePodatnikPanel;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // wynagrodzenieMalzonekLayoutItem
            // 
            this.wynagrodzenieMalzonekLayoutItem.Control = this.wynagrodzenieMalzonekPanel;
            this.wynagrodzenieMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.wynagrodzenieMalzonekLayoutItem.Name = "wynagrodzenieMalzonekLayoutItem";
            this.wynagrodzenieMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.wynagrodzenieMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.wynagrodzenieMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.wynagrodzenieMalzonekLayoutItem.TextVisible = false;
            // 
            // pit36EmeryturyPage
            // 
            this.pit36EmeryturyPage.Controls.Add(this.layoutControl4);
            this.pit36EmeryturyPage.DescriptionText = "";
            this.pit36EmeryturyPage.Name = "pit36EmeryturyPage";
            this.pit36EmeryturyPage.Size = new System.Drawing.Size(888, 651);
            this.pit36EmeryturyPage.Tag = "|emerytury i renty";
            this.pit36EmeryturyPage.Text = "Przychody z emerytur i rent";
            this.pit36EmeryturyPage.Visible = false;
            this.pit36EmeryturyPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit37EmeryturyPage_PageValidating);
            // 
            // emeryturyMalzonekPanel
            // 
            this.emeryturyMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.emeryturyMalzonekPanel.Name = "emeryturyMalzonekPanel";
            this.emeryturyMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.emeryturyMalzonekPanel.TabIndex = 5;
            this.emeryturyMalzonekPanel.Title = "Przychody z emerytur i rent małżonka";
            this.emeryturyMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // emeryturyPodatnikPanel
            // 
            this.emeryturyPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.emeryturyPodatnikPanel.Name = "emeryturyPodatnikPanel";
            this.emeryturyPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.emeryturyPodatnikPanel.TabIndex = 4;
            this.emeryturyPodatnikPanel.Title = "Przychody z emerytur i rent podatnika";
            this.emeryturyPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.emeryturyMalzonekPanel);
            this.layoutControl4.Controls.Add(this.emeryturyPodatnikPanel);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(888, 651);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emeryturyMalzonekLayoutItem});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 50D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition7,
            columnDefinition8});
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition4.Height = 100D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4});
            this.layoutControlGroup4.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.emeryturyPodatnikPanel;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emeryturyMalzonekLayoutItem
            // 
            this.emeryturyMalzonekLayoutItem.Control = this.emeryturyMalzonekPanel;
            this.emeryturyMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.emeryturyMalzonekLayoutItem.Name = "emeryturyMalzonekLayoutItem";
            this.emeryturyMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emeryturyMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.emeryturyMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.emeryturyMalzonekLayoutItem.TextVisible = false;
            // 
            // pit36DzialalnosciOsobisciePage
            // 
            this.pit36DzialalnosciOsobisciePage.Controls.Add(this.layoutControl7);
            this.pit36DzialalnosciOsobisciePage.DescriptionText = "";
            this.pit36DzialalnosciOsobisciePage.Name = "pit36DzialalnosciOsobisciePage";
            this.pit36DzialalnosciOsobisciePage.Size = new System.Drawing.Size(888, 651);
            this.pit36DzialalnosciOsobisciePage.Tag = "|działalność wykonywana osobiście";
            this.pit36DzialalnosciOsobisciePage.Text = "Działalność wykonywana osobiście";
            this.pit36DzialalnosciOsobisciePage.Visible = false;
            this.pit36DzialalnosciOsobisciePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit37DzialalnosciOsobisciePage_PageValidating);
            // 
            // dzialOsobiscieMalzonekPanel
            // 
            this.dzialOsobiscieMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.dzialOsobiscieMalzonekPanel.Name = "dzialOsobiscieMalzonekPanel";
            this.dzialOsobiscieMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.dzialOsobiscieMalzonekPanel.TabIndex = 5;
            this.dzialOsobiscieMalzonekPanel.Title = "Działalność wykonywana osobiście przez małżonka";
            this.dzialOsobiscieMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // dzialOsobisciePodatnikPanel
            // 
            this.dzialOsobisciePodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.dzialOsobisciePodatnikPanel.Name = "dzialOsobisciePodatnikPanel";
            this.dzialOsobisciePodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.dzialOsobisciePodatnikPanel.TabIndex = 4;
            this.dzialOsobisciePodatnikPanel.Title = "Działalność wykonywana osobiście przez podatnika";
            this.dzialOsobisciePodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.dzialOsobiscieMalzonekPanel);
            this.layoutControl7.Controls.Add(this.dzialOsobisciePodatnikPanel);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(888, 651);
            this.layoutControl7.TabIndex = 158;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.dzialalnoscOsobiscieMalzonekLayoutItem});
            this.layoutControlGroup7.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition9.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition10.Width = 50D;
            this.layoutControlGroup7.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition9,
            columnDefinition10});
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup7.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition5});
            this.layoutControlGroup7.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dzialOsobisciePodatnikPanel;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // dzialalnoscOsobiscieMalzonekLayoutItem
            // 
            this.dzialalnoscOsobiscieMalzonekLayoutItem.Control = this.dzialOsobiscieMalzonekPanel;
            this.dzialalnoscOsobiscieMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.dzialalnoscOsobiscieMalzonekLayoutItem.Name = "dzialalnoscOsobiscieMalzonekLayoutItem";
            this.dzialalnoscOsobiscieMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.dzialalnoscOsobiscieMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.dzialalnoscOsobiscieMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.dzialalnoscOsobiscieMalzonekLayoutItem.TextVisible = false;
            // 
            // pit36PrawaAutorPage
            // 
            this.pit36PrawaAutorPage.Controls.Add(this.layoutControl9);
            this.pit36PrawaAutorPage.DescriptionText = "";
            this.pit36PrawaAutorPage.Name = "pit36PrawaAutorPage";
            this.pit36PrawaAutorPage.Size = new System.Drawing.Size(888, 651);
            this.pit36PrawaAutorPage.Tag = "|prawa autorskie";
            this.pit36PrawaAutorPage.Text = "Prawa autorskie";
            this.pit36PrawaAutorPage.Visible = false;
            this.pit36PrawaAutorPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit37PrawaAutorPage_PageValidating);
            // 
            // prawaAutorskieMalzonekPanel
            // 
            this.prawaAutorskieMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.prawaAutorskieMalzonekPanel.Name = "prawaAutorskieMalzonekPanel";
            this.prawaAutorskieMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.prawaAutorskieMalzonekPanel.TabIndex = 5;
            this.prawaAutorskieMalzonekPanel.Title = "Prawa autorskie małżonka";
            this.prawaAutorskieMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // prawaAutorskiePodatnikPanel
            // 
            this.prawaAutorskiePodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.prawaAutorskiePodatnikPanel.Name = "prawaAutorskiePodatnikPanel";
            this.prawaAutorskiePodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.prawaAutorskiePodatnikPanel.TabIndex = 4;
            this.prawaAutorskiePodatnikPanel.Title = "Prawa autorskie podatnika";
            this.prawaAutorskiePodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.prawaAutorskieMalzonekPanel);
            this.layoutControl9.Controls.Add(this.prawaAutorskiePodatnikPanel);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControl9.Size = new System.Drawing.Size(888, 651);
            this.layoutControl9.TabIndex = 173;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.prawaAutorskieMalzonekLayoutItem});
            this.layoutControlGroup9.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition11.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition12.Width = 50D;
            this.layoutControlGroup9.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition11,
            columnDefinition12});
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition6.Height = 100D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup9.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6});
            this.layoutControlGroup9.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.prawaAutorskiePodatnikPanel;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // prawaAutorskieMalzonekLayoutItem
            // 
            this.prawaAutorskieMalzonekLayoutItem.Control = this.prawaAutorskieMalzonekPanel;
            this.prawaAutorskieMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.prawaAutorskieMalzonekLayoutItem.Name = "prawaAutorskieMalzonekLayoutItem";
            this.prawaAutorskieMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.prawaAutorskieMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.prawaAutorskieMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.prawaAutorskieMalzonekLayoutItem.TextVisible = false;
            // 
            // pit36InneZrodlaPage
            // 
            this.pit36InneZrodlaPage.Controls.Add(this.layoutControl11);
            this.pit36InneZrodlaPage.DescriptionText = "";
            this.pit36InneZrodlaPage.Name = "pit36InneZrodlaPage";
            this.pit36InneZrodlaPage.Size = new System.Drawing.Size(888, 651);
            this.pit36InneZrodlaPage.Tag = "|inne źródła";
            this.pit36InneZrodlaPage.Text = "Inne źródła przychodu";
            this.pit36InneZrodlaPage.Visible = false;
            this.pit36InneZrodlaPage.PageCommit += new System.EventHandler(this.Pit37InneZrodlaPage_PageCommit);
            // 
            // inneZrodlaMalzonekPanel
            // 
            this.inneZrodlaMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.inneZrodlaMalzonekPanel.Name = "inneZrodlaMalzonekPanel";
            this.inneZrodlaMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.inneZrodlaMalzonekPanel.TabIndex = 5;
            this.inneZrodlaMalzonekPanel.Title = "Inne źródła przychodu małżonka";
            this.inneZrodlaMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // inneZrodlaPodatnikPanel
            // 
            this.inneZrodlaPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.inneZrodlaPodatnikPanel.Name = "inneZrodlaPodatnikPanel";
            this.inneZrodlaPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.inneZrodlaPodatnikPanel.TabIndex = 4;
            this.inneZrodlaPodatnikPanel.Title = "Inne źródła przychodu podatnika";
            this.inneZrodlaPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.inneZrodlaMalzonekPanel);
            this.layoutControl11.Controls.Add(this.inneZrodlaPodatnikPanel);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(888, 651);
            this.layoutControl11.TabIndex = 182;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.inneZrodlaMalzonekLayoutItem});
            this.layoutControlGroup11.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition13.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition14.Width = 50D;
            this.layoutControlGroup11.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition13,
            columnDefinition14});
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition7.Height = 100D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup11.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition7});
            this.layoutControlGroup11.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.inneZrodlaPodatnikPanel;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // inneZrodlaMalzonekLayoutItem
            // 
            this.inneZrodlaMalzonekLayoutItem.Control = this.inneZrodlaMalzonekPanel;
            this.inneZrodlaMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.inneZrodlaMalzonekLayoutItem.Name = "inneZrodlaMalzonekLayoutItem";
            this.inneZrodlaMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.inneZrodlaMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.inneZrodlaMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.inneZrodlaMalzonekLayoutItem.TextVisible = false;
            // 
            // odliczeniaDochodPage
            // 
            this.odliczeniaDochodPage.Controls.Add(this.layoutControl12);
            this.odliczeniaDochodPage.DescriptionText = "";
            this.odliczeniaDochodPage.Name = "odliczeniaDochodPage";
            this.odliczeniaDochodPage.Size = new System.Drawing.Size(888, 651);
            this.odliczeniaDochodPage.Tag = "|odliczenia od dochodu";
            this.odliczeniaDochodPage.Text = "Odliczenia od dochodu";
            this.odliczeniaDochodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdliczeniaDochodPage_PageValidating);
            // 
            // odliczeniaOdDochoduMalzonekPanel
            // 
            this.odliczeniaOdDochoduMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.odliczeniaOdDochoduMalzonekPanel.Name = "odliczeniaOdDochoduMalzonekPanel";
            this.odliczeniaOdDochoduMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.odliczeniaOdDochoduMalzonekPanel.SpoleczneZagraniczneVisible = true;
            this.odliczeniaOdDochoduMalzonekPanel.TabIndex = 5;
            this.odliczeniaOdDochoduMalzonekPanel.Title = "Odliczenia od dochodu małżonka";
            this.odliczeniaOdDochoduMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // odliczeniaOdDochoduPodatnikPanel
            // 
            this.odliczeniaOdDochoduPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.odliczeniaOdDochoduPodatnikPanel.Name = "odliczeniaOdDochoduPodatnikPanel";
            this.odliczeniaOdDochoduPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.odliczeniaOdDochoduPodatnikPanel.SpoleczneZagraniczneVisible = true;
            this.odliczeniaOdDochoduPodatnikPanel.TabIndex = 4;
            this.odliczeniaOdDochoduPodatnikPanel.Title = "Odliczenia od dochodu podatnika";
            this.odliczeniaOdDochoduPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // layoutControl12
            // 
            this.layoutControl12.Controls.Add(this.odliczeniaOdDochoduMalzonekPanel);
            this.layoutControl12.Controls.Add(this.odliczeniaOdDochoduPodatnikPanel);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Location = new System.Drawing.Point(0, 0);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup12;
            this.layoutControl12.Size = new System.Drawing.Size(888, 651);
            this.layoutControl12.TabIndex = 188;
            this.layoutControl12.Text = "layoutControl12";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.odliczeniaOdDochoduMalzonekLayoutItem});
            this.layoutControlGroup12.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition15 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition15.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition15.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition16 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition16.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition16.Width = 50D;
            this.layoutControlGroup12.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition15,
            columnDefinition16});
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition8.Height = 100D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup12.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition8});
            this.layoutControlGroup12.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.odliczeniaOdDochoduPodatnikPanel;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // odliczeniaOdDochoduMalzonekLayoutItem
            // 
            this.odliczeniaOdDochoduMalzonekLayoutItem.Control = this.odliczeniaOdDochoduMalzonekPanel;
            this.odliczeniaOdDochoduMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.odliczeniaOdDochoduMalzonekLayoutItem.Name = "odliczeniaOdDochoduMalzonekLayoutItem";
            this.odliczeniaOdDochoduMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.odliczeniaOdDochoduMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.odliczeniaOdDochoduMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odliczeniaOdDochoduMalzonekLayoutItem.TextVisible = false;
            // 
            // odliczeniaPodatekPage
            // 
            this.odliczeniaPodatekPage.Controls.Add(this.layoutControl13);
            this.odliczeniaPodatekPage.DescriptionText = "";
            this.odliczeniaPodatekPage.Name = "odliczeniaPodatekPage";
            this.odliczeniaPodatekPage.Size = new System.Drawing.Size(888, 651);
            this.odliczeniaPodatekPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPage.Text = "Odliczenia od podatku";
            this.odliczeniaPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdliczeniaPodatekPage_PageValidating);
            // 
            // odliczeniaOdPodatkuMalzonekPanel
            // 
            this.odliczeniaOdPodatkuMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.odliczeniaOdPodatkuMalzonekPanel.Name = "odliczeniaOdPodatkuMalzonekPanel";
            this.odliczeniaOdPodatkuMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.odliczeniaOdPodatkuMalzonekPanel.TabIndex = 5;
            this.odliczeniaOdPodatkuMalzonekPanel.Title = "Odliczenia od podatku małżonka";
            this.odliczeniaOdPodatkuMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            this.odliczeniaOdPodatkuMalzonekPanel.ZdrowotneZagraniczneVisible = true;
            // 
            // odliczeniaOdPodatkuPodatnikPanel
            // 
            this.odliczeniaOdPodatkuPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.odliczeniaOdPodatkuPodatnikPanel.Name = "odliczeniaOdPodatkuPodatnikPanel";
            this.odliczeniaOdPodatkuPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.odliczeniaOdPodatkuPodatnikPanel.TabIndex = 4;
            this.odliczeniaOdPodatkuPodatnikPanel.Title = "Odliczenia od podatku podatnika";
            this.odliczeniaOdPodatkuPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            this.odliczeniaOdPodatkuPodatnikPanel.ZdrowotneZagraniczneVisible = true;
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.odliczeniaOdPodatkuMalzonekPanel);
            this.layoutControl13.Controls.Add(this.odliczeniaOdPodatkuPodatnikPanel);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.Location = new System.Drawing.Point(0, 0);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            this.layoutControl13.Size = new System.Drawing.Size(888, 651);
            this.layoutControl13.TabIndex = 193;
            this.layoutControl13.Text = "layoutControl13";
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.odliczeniaOdPodatkuMalzonekLayoutItem});
            this.layoutControlGroup13.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition17 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition17.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition17.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition18 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition18.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition18.Width = 50D;
            this.layoutControlGroup13.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition17,
            columnDefinition18});
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup13.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9});
            this.layoutControlGroup13.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.odliczeniaOdPodatkuPodatnikPanel;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // odliczeniaOdPodatkuMalzonekLayoutItem
            // 
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Control = this.odliczeniaOdPodatkuMalzonekPanel;
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Name = "odliczeniaOdPodatkuMalzonekLayoutItem";
            this.odliczeniaOdPodatkuMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.odliczeniaOdPodatkuMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odliczeniaOdPodatkuMalzonekLayoutItem.TextVisible = false;
            // 
            // pitOPytaniaPage
            // 
            this.pitOPytaniaPage.Controls.Add(this.pitOPytaniaPanel1);
            this.pitOPytaniaPage.DescriptionText = "";
            this.pitOPytaniaPage.Name = "pitOPytaniaPage";
            this.pitOPytaniaPage.Size = new System.Drawing.Size(888, 651);
            this.pitOPytaniaPage.Tag = "PIT-O|wybór odliczeń";
            this.pitOPytaniaPage.Text = "Załącznik PIT-O";
            this.pitOPytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitOPytaniaPage_PageValidating);
            // 
            // pitOPytaniaPanel1
            // 
            this.pitOPytaniaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitOPytaniaPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitOPytaniaPanel1.Name = "pitOPytaniaPanel1";
            this.pitOPytaniaPanel1.Size = new System.Drawing.Size(888, 651);
            this.pitOPytaniaPanel1.TabIndex = 4;
            this.pitOPytaniaPanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            this.pitOPytaniaPanel1.PitOPytaniaEvent += new Pity.Kreator.Components.PitOPytaniaPanel.PitOPytaniaEventHandler(this.PitOPytaniaPanel1_PitOPytaniaEvent);
            // 
            // pitOOdliczeniaOdDochoduPage
            // 
            this.pitOOdliczeniaOdDochoduPage.Controls.Add(this.layoutControl15);
            this.pitOOdliczeniaOdDochoduPage.DescriptionText = "";
            this.pitOOdliczeniaOdDochoduPage.Name = "pitOOdliczeniaOdDochoduPage";
            this.pitOOdliczeniaOdDochoduPage.Size = new System.Drawing.Size(888, 651);
            this.pitOOdliczeniaOdDochoduPage.Tag = "|odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Text = "PIT-O: Odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Visible = false;
            this.pitOOdliczeniaOdDochoduPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitOOdliczeniaOdDochoduPage_PageValidating);
            // 
            // pitOMalzonekDochod
            // 
            this.pitOMalzonekDochod.Location = new System.Drawing.Point(446, 12);
            this.pitOMalzonekDochod.Name = "pitOMalzonekDochod";
            this.pitOMalzonekDochod.Size = new System.Drawing.Size(430, 627);
            this.pitOMalzonekDochod.TabIndex = 5;
            this.pitOMalzonekDochod.Title = "Odliczenia od dochodu małżonka";
            // 
            // pitOPodatnikDochod
            // 
            this.pitOPodatnikDochod.Location = new System.Drawing.Point(12, 12);
            this.pitOPodatnikDochod.Name = "pitOPodatnikDochod";
            this.pitOPodatnikDochod.Size = new System.Drawing.Size(430, 627);
            this.pitOPodatnikDochod.TabIndex = 4;
            this.pitOPodatnikDochod.Title = "Odliczenia od dochodu podatnika";
            // 
            // layoutControl15
            // 
            this.layoutControl15.Controls.Add(this.pitOMalzonekDochod);
            this.layoutControl15.Controls.Add(this.pitOPodatnikDochod);
            this.layoutControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl15.Location = new System.Drawing.Point(0, 0);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup15;
            this.layoutControl15.Size = new System.Drawing.Size(888, 651);
            this.layoutControl15.TabIndex = 0;
            this.layoutControl15.Text = "layoutControl15";
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.pitOMalzonekLayoutItem});
            this.layoutControlGroup15.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition19 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition19.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition19.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition20 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition20.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition20.Width = 50D;
            this.layoutControlGroup15.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition19,
            columnDefinition20});
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition10.Height = 100D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup15.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition10});
            this.layoutControlGroup15.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.pitOPodatnikDochod;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // pitOMalzonekLayoutItem
            // 
            this.pitOMalzonekLayoutItem.Control = this.pitOMalzonekDochod;
            this.pitOMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.pitOMalzonekLayoutItem.Name = "pitOMalzonekLayoutItem";
            this.pitOMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.pitOMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.pitOMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.pitOMalzonekLayoutItem.TextVisible = false;
            // 
            // odliczeniaPodatekPitOPage
            // 
            this.odliczeniaPodatekPitOPage.Controls.Add(this.layoutControl16);
            this.odliczeniaPodatekPitOPage.DescriptionText = "";
            this.odliczeniaPodatekPitOPage.Name = "odliczeniaPodatekPitOPage";
            this.odliczeniaPodatekPitOPage.Size = new System.Drawing.Size(888, 651);
            this.odliczeniaPodatekPitOPage.Tag = "|odliczenia od podatki";
            this.odliczeniaPodatekPitOPage.Text = "PIT-O: Odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Visible = false;
            this.odliczeniaPodatekPitOPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdliczeniaPodatekPitOPage_PageValidating);
            // 
            // pitOPodatekMalzonekPanel
            // 
            this.pitOPodatekMalzonekPanel.LiczbaDzieci = 0;
            this.pitOPodatekMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.pitOPodatekMalzonekPanel.Name = "pitOPodatekMalzonekPanel";
            this.pitOPodatekMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.pitOPodatekMalzonekPanel.TabIndex = 5;
            this.pitOPodatekMalzonekPanel.Title = "Odliczenia od podatku małżonka";
            this.pitOPodatekMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            this.pitOPodatekMalzonekPanel.PoliczUlgeDzieciEvent += new Pity.Kreator.Components.PitOPodatekPanel.PoliczUlgeDzieciHandler(this.PitOPodatekPodatnikPanel_PoliczUlgeDzieciEvent);
            // 
            // pitOPodatekPodatnikPanel
            // 
            this.pitOPodatekPodatnikPanel.LiczbaDzieci = 0;
            this.pitOPodatekPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.pitOPodatekPodatnikPanel.Name = "pitOPodatekPodatnikPanel";
            this.pitOPodatekPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.pitOPodatekPodatnikPanel.TabIndex = 4;
            this.pitOPodatekPodatnikPanel.Title = "Odliczenia od podatku podatnika";
            this.pitOPodatekPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            this.pitOPodatekPodatnikPanel.PoliczUlgeDzieciEvent += new Pity.Kreator.Components.PitOPodatekPanel.PoliczUlgeDzieciHandler(this.PitOPodatekPodatnikPanel_PoliczUlgeDzieciEvent);
            // 
            // layoutControl16
            // 
            this.layoutControl16.Controls.Add(this.pitOPodatekMalzonekPanel);
            this.layoutControl16.Controls.Add(this.pitOPodatekPodatnikPanel);
            this.layoutControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl16.Location = new System.Drawing.Point(0, 0);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup16;
            this.layoutControl16.Size = new System.Drawing.Size(888, 651);
            this.layoutControl16.TabIndex = 229;
            this.layoutControl16.Text = "layoutControl16";
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.pitOPodatekMalzonekLayoutItem});
            this.layoutControlGroup16.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition21 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition21.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition21.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition22 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition22.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition22.Width = 50D;
            this.layoutControlGroup16.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition21,
            columnDefinition22});
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition11.Height = 100D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup16.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition11});
            this.layoutControlGroup16.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.pitOPodatekPodatnikPanel;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // pitOPodatekMalzonekLayoutItem
            // 
            this.pitOPodatekMalzonekLayoutItem.Control = this.pitOPodatekMalzonekPanel;
            this.pitOPodatekMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.pitOPodatekMalzonekLayoutItem.Name = "pitOPodatekMalzonekLayoutItem";
            this.pitOPodatekMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.pitOPodatekMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.pitOPodatekMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.pitOPodatekMalzonekLayoutItem.TextVisible = false;
            // 
            // obdarowaniPage
            // 
            this.obdarowaniPage.Controls.Add(this.obdarowaniPanel1);
            this.obdarowaniPage.DescriptionText = "";
            this.obdarowaniPage.Name = "obdarowaniPage";
            this.obdarowaniPage.Size = new System.Drawing.Size(888, 651);
            this.obdarowaniPage.Tag = "|dane obdarowanych";
            this.obdarowaniPage.Text = "Dane obdarowanych";
            this.obdarowaniPage.Visible = false;
            this.obdarowaniPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.ObdarowaniPage_PageValidating);
            this.obdarowaniPage.PageInit += new System.EventHandler(this.ObdarowaniPage_PageInit);
            // 
            // obdarowaniPanel1
            // 
            this.obdarowaniPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdarowaniPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdarowaniPanel1.Malzonek = false;
            this.obdarowaniPanel1.Name = "obdarowaniPanel1";
            this.obdarowaniPanel1.Size = new System.Drawing.Size(888, 651);
            this.obdarowaniPanel1.TabIndex = 225;
            // 
            // pitDOdlDochodPage
            // 
            this.pitDOdlDochodPage.Controls.Add(this.pitDOdliczeniaDochodPanel1);
            this.pitDOdlDochodPage.DescriptionText = "";
            this.pitDOdlDochodPage.Name = "pitDOdlDochodPage";
            this.pitDOdlDochodPage.Size = new System.Drawing.Size(888, 651);
            this.pitDOdlDochodPage.Tag = "PIT-D|odliczenia od dochodu / przychodu";
            this.pitDOdlDochodPage.Text = "PIT-D: Odliczenia od dochodu/przychodu";
            this.pitDOdlDochodPage.Visible = false;
            this.pitDOdlDochodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitDOdlDochodPage_PageValidating);
            // 
            // pitDOdliczeniaDochodPanel1
            // 
            this.pitDOdliczeniaDochodPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaDochodPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaDochodPanel1.Name = "pitDOdliczeniaDochodPanel1";
            this.pitDOdliczeniaDochodPanel1.Size = new System.Drawing.Size(888, 651);
            this.pitDOdliczeniaDochodPanel1.TabIndex = 0;
            this.pitDOdliczeniaDochodPanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // pitDOdlPodatekPage
            // 
            this.pitDOdlPodatekPage.Controls.Add(this.pitDOdliczeniaPodatekPanel1);
            this.pitDOdlPodatekPage.DescriptionText = "";
            this.pitDOdlPodatekPage.Name = "pitDOdlPodatekPage";
            this.pitDOdlPodatekPage.Size = new System.Drawing.Size(888, 651);
            this.pitDOdlPodatekPage.Tag = "|odliczenia od podatku";
            this.pitDOdlPodatekPage.Text = "PIT-D: Odliczenia od podatku";
            this.pitDOdlPodatekPage.Visible = false;
            this.pitDOdlPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitDOdlPodatekPage_PageValidating);
            // 
            // pitDOdliczeniaPodatekPanel1
            // 
            this.pitDOdliczeniaPodatekPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaPodatekPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaPodatekPanel1.Name = "pitDOdliczeniaPodatekPanel1";
            this.pitDOdliczeniaPodatekPanel1.Size = new System.Drawing.Size(888, 651);
            this.pitDOdliczeniaPodatekPanel1.TabIndex = 0;
            this.pitDOdliczeniaPodatekPanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // pit2kPage
            // 
            this.pit2kPage.Controls.Add(this.pit2KPanel1);
            this.pit2kPage.DescriptionText = "";
            this.pit2kPage.Name = "pit2kPage";
            this.pit2kPage.Size = new System.Drawing.Size(888, 651);
            this.pit2kPage.Tag = "PIT-2K|dane inwestycji";
            this.pit2kPage.Text = "PIT-2K: Dane inwestycji";
            this.pit2kPage.Visible = false;
            this.pit2kPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit2kPage_PageValidating);
            // 
            // pit2KPanel1
            // 
            this.pit2KPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit2KPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit2KPanel1.Name = "pit2KPanel1";
            this.pit2KPanel1.Size = new System.Drawing.Size(888, 651);
            this.pit2KPanel1.TabIndex = 0;
            this.pit2KPanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // oppPage
            // 
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.oppPage.DescriptionText = "";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size(888, 651);
            this.oppPage.Tag = "Podsumowanie|przkazanie 1% dla opp";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OppPage_PageValidating);
            this.oppPage.PageInit += new System.EventHandler(this.OppPage_PageInit);
            // 
            // daneOppPanel1
            // 
            this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneOppPanel1.Location = new System.Drawing.Point(0, 0);
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Size = new System.Drawing.Size(888, 651);
            this.daneOppPanel1.TabIndex = 1;
            // 
            // pozarolicznaDzialGospPodPage
            // 
            this.pozarolicznaDzialGospPodPage.Controls.Add(this.layoutControl5);
            this.pozarolicznaDzialGospPodPage.DescriptionText = "";
            this.pozarolicznaDzialGospPodPage.Name = "pozarolicznaDzialGospPodPage";
            this.pozarolicznaDzialGospPodPage.Size = new System.Drawing.Size(888, 651);
            this.pozarolicznaDzialGospPodPage.Tag = "|pozarolnicza działalność gospodarcza podatnika";
            this.pozarolicznaDzialGospPodPage.Text = "Pozarolnicza działalność gospodarcza podatnika";
            this.pozarolicznaDzialGospPodPage.Visible = false;
            this.pozarolicznaDzialGospPodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PozarolicznaDzialGospPage_PageValidating);
            this.pozarolicznaDzialGospPodPage.PageInit += new System.EventHandler(this.PozarolicznaDzialGospPodPage_PageInit);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(lineSeparator1);
            this.layoutControl5.Controls.Add(zaliczkiPit36PodatnikPanel);
            this.layoutControl5.Controls.Add(pitBPanel1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(888, 651);
            this.layoutControl5.TabIndex = 119;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // zaliczkiPit36PodatnikPanel
            // 
            this.zaliczkiPit36PodatnikPanel.Location = new System.Drawing.Point(2, 296);
            this.zaliczkiPit36PodatnikPanel.Name = "zaliczkiPit36PodatnikPanel";
            this.zaliczkiPit36PodatnikPanel.Size = new System.Drawing.Size(884, 353);
            this.zaliczkiPit36PodatnikPanel.TabIndex = 119;
            this.zaliczkiPit36PodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // pitBPanel1
            // 
            this.pitBPanel1.Location = new System.Drawing.Point(2, 2);
            this.pitBPanel1.Malzonek = false;
            this.pitBPanel1.Name = "pitBPanel1";
            this.pitBPanel1.NumberZal = 0;
            this.pitBPanel1.Size = new System.Drawing.Size(884, 275);
            this.pitBPanel1.TabIndex = 118;
            this.pitBPanel1.PrzychodValueChange += new System.EventHandler(this.PitBPanel1_PrzychodValueChange);
            this.pitBPanel1.KosztyUzyskaniaValueChange += new System.EventHandler(this.PitBPanel1_KosztyUzyskaniaValueChange);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator1.LineColor = Color.LightGray;
            this.lineSeparator1.LineStyle = DashStyle.Dot;
            this.lineSeparator1.LineThickness = 3;
            this.lineSeparator1.Location = new System.Drawing.Point(2, 281);
            this.lineSeparator1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator1.Size = new System.Drawing.Size(884, 11);
            this.lineSeparator1.TabIndex = 120;
            this.lineSeparator1.TabStop = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.pitBPanel1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 279);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 279);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(888, 279);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.zaliczkiPit36PodatnikPanel;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(888, 357);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lineSeparator1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 15);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(888, 15);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // infoDodatkowePage
            // 
            this.infoDodatkowePage.Controls.Add(this.infoDodatkowePanel1);
            this.infoDodatkowePage.DescriptionText = "";
            this.infoDodatkowePage.Name = "infoDodatkowePage";
            this.infoDodatkowePage.Size = new System.Drawing.Size(888, 651);
            this.infoDodatkowePage.Tag = "|informacje dodatkowe";
            this.infoDodatkowePage.Text = "Informacje dodatkowe";
            this.infoDodatkowePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.InfoDodatkowePage_PageValidating);
            // 
            // infoDodatkowePanel1
            // 
            this.infoDodatkowePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoDodatkowePanel1.Location = new System.Drawing.Point(0, 0);
            this.infoDodatkowePanel1.Name = "infoDodatkowePanel1";
            this.infoDodatkowePanel1.Size = new System.Drawing.Size(888, 651);
            this.infoDodatkowePanel1.TabIndex = 0;
            this.infoDodatkowePanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // najemPage
            // 
            this.najemPage.Controls.Add(this.layoutControl8);
            this.najemPage.DescriptionText = "";
            this.najemPage.Name = "najemPage";
            this.najemPage.Size = new System.Drawing.Size(888, 651);
            this.najemPage.Tag = "|najem lub dzierżawa";
            this.najemPage.Text = "Najem lub dzierżawa";
            this.najemPage.Visible = false;
            this.najemPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.NajemPage_PageValidating);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.najemDzierzawaMalzonekPanel);
            this.layoutControl8.Controls.Add(this.najemDzierzawaPodatnikPanel);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(888, 651);
            this.layoutControl8.TabIndex = 165;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // najemDzierzawaMalzonekPanel
            // 
            this.najemDzierzawaMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.najemDzierzawaMalzonekPanel.Name = "najemDzierzawaMalzonekPanel";
            this.najemDzierzawaMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.najemDzierzawaMalzonekPanel.TabIndex = 5;
            this.najemDzierzawaMalzonekPanel.Title = "Dochody a najmu lub dzierżawy małżonka";
            this.najemDzierzawaMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // najemDzierzawaPodatnikPanel
            // 
            this.najemDzierzawaPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.najemDzierzawaPodatnikPanel.Name = "najemDzierzawaPodatnikPanel";
            this.najemDzierzawaPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.najemDzierzawaPodatnikPanel.TabIndex = 4;
            this.najemDzierzawaPodatnikPanel.Title = "Dochody a najmu lub dzierżawy podatnika";
            this.najemDzierzawaPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.najemDzierzawaMalzonekLayoutItem});
            this.layoutControlGroup8.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition23 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition23.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition23.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition24 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition24.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition24.Width = 50D;
            this.layoutControlGroup8.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition23,
            columnDefinition24});
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition12.Height = 100D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup8.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition12});
            this.layoutControlGroup8.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.najemDzierzawaPodatnikPanel;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // najemDzierzawaMalzonekLayoutItem
            // 
            this.najemDzierzawaMalzonekLayoutItem.Control = this.najemDzierzawaMalzonekPanel;
            this.najemDzierzawaMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.najemDzierzawaMalzonekLayoutItem.Name = "najemDzierzawaMalzonekLayoutItem";
            this.najemDzierzawaMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.najemDzierzawaMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.najemDzierzawaMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.najemDzierzawaMalzonekLayoutItem.TextVisible = false;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size(888, 651);
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.PageInit += new System.EventHandler(this.FinishPage_PageInit);
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size(888, 651);
            this.podsumowaniePanel1.TabIndex = 1;
            // 
            // pitZgPage
            // 
            this.pitZgPage.Controls.Add(this.pitZgPanel1);
            this.pitZgPage.DescriptionText = "";
            this.pitZgPage.Name = "pitZgPage";
            this.pitZgPage.Size = new System.Drawing.Size(888, 651);
            this.pitZgPage.Tag = "PIT-ZG|dochody z zagranicy";
            this.pitZgPage.Text = "PIT-ZG: Dochody z zagranicy";
            this.pitZgPage.Visible = false;
            this.pitZgPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitZgPage_PageValidating);
            // 
            // pitZgPanel1
            // 
            this.pitZgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitZgPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitZgPanel1.Name = "pitZgPanel1";
            this.pitZgPanel1.Size = new System.Drawing.Size(888, 651);
            this.pitZgPanel1.TabIndex = 0;
            // 
            // pitMPage
            // 
            this.pitMPage.Controls.Add(this.pitmTabs);
            this.pitMPage.DescriptionText = "";
            this.pitMPage.Name = "pitMPage";
            this.pitMPage.Size = new System.Drawing.Size(888, 651);
            this.pitMPage.Tag = "PIT-M|dochody małoletnich";
            this.pitMPage.Text = "PIT-M: Dochody małoletnich dzieci";
            this.pitMPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitMPage_PageValidating);
            this.pitMPage.PageInit += new System.EventHandler(this.PitMPage_PageInit);
            // 
            // pitmTabs
            // 
            this.pitmTabs.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pitmTabs.AppearancePage.Header.Options.UseFont = true;
            this.pitmTabs.Location = new System.Drawing.Point(4, 4);
            this.pitmTabs.Name = "pitmTabs";
            this.pitmTabs.SelectedTabPage = this.pitMPodatnikTab;
            this.pitmTabs.Size = new System.Drawing.Size(872, 543);
            this.pitmTabs.TabIndex = 0;
            this.pitmTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pitMPodatnikTab,
            this.pitMMalzonekTab});
            // 
            // pitMPodatnikTab
            // 
            this.pitMPodatnikTab.Controls.Add(this.pitMPanel1);
            this.pitMPodatnikTab.Name = "pitMPodatnikTab";
            this.pitMPodatnikTab.Size = new System.Drawing.Size(870, 514);
            this.pitMPodatnikTab.Text = "Podatnik";
            // 
            // pitMPanel1
            // 
            this.pitMPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitMPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitMPanel1.MinimumSize = new System.Drawing.Size(0, 405);
            this.pitMPanel1.Name = "pitMPanel1";
            this.pitMPanel1.NumberAttach = 0;
            this.pitMPanel1.Size = new System.Drawing.Size(870, 514);
            this.pitMPanel1.TabIndex = 0;
            // 
            // pitMMalzonekTab
            // 
            this.pitMMalzonekTab.Controls.Add(this.pitMPanel2);
            this.pitMMalzonekTab.Name = "pitMMalzonekTab";
            this.pitMMalzonekTab.Size = new System.Drawing.Size(866, 511);
            this.pitMMalzonekTab.Text = "Małżonek";
            // 
            // pitMPanel2
            // 
            this.pitMPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitMPanel2.Location = new System.Drawing.Point(0, 0);
            this.pitMPanel2.MinimumSize = new System.Drawing.Size(0, 405);
            this.pitMPanel2.Name = "pitMPanel2";
            this.pitMPanel2.NumberAttach = 0;
            this.pitMPanel2.Size = new System.Drawing.Size(866, 511);
            this.pitMPanel2.TabIndex = 0;
            // 
            // pozarolicznaDzialGospMalPage
            // 
            this.pozarolicznaDzialGospMalPage.Controls.Add(this.layoutControl6);
            this.pozarolicznaDzialGospMalPage.DescriptionText = "";
            this.pozarolicznaDzialGospMalPage.Name = "pozarolicznaDzialGospMalPage";
            this.pozarolicznaDzialGospMalPage.Size = new System.Drawing.Size(888, 651);
            this.pozarolicznaDzialGospMalPage.Tag = "|pozarolnicza działalność gospodarcza małżonka";
            this.pozarolicznaDzialGospMalPage.Text = "Pozarolnicza działalność gospodarcza małżonka";
            this.pozarolicznaDzialGospMalPage.Visible = false;
            this.pozarolicznaDzialGospMalPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PozarolicznaDzialGospMalPage_PageValidating);
            this.pozarolicznaDzialGospMalPage.PageInit += new System.EventHandler(this.PozarolicznaDzialGospMalPage_PageInit);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(lineSeparator2);
            this.layoutControl6.Controls.Add(zaliczkiPit36MalzonekPanel);
            this.layoutControl6.Controls.Add(pitBPanel2);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(888, 651);
            this.layoutControl6.TabIndex = 132;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // zaliczkiPit36MalzonekPanel
            // 
            this.zaliczkiPit36MalzonekPanel.Location = new System.Drawing.Point(12, 359);
            this.zaliczkiPit36MalzonekPanel.Name = "zaliczkiPit36MalzonekPanel";
            this.zaliczkiPit36MalzonekPanel.Size = new System.Drawing.Size(864, 280);
            this.zaliczkiPit36MalzonekPanel.TabIndex = 132;
            this.zaliczkiPit36MalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // pitBPanel2
            // 
            this.pitBPanel2.Location = new System.Drawing.Point(12, 12);
            this.pitBPanel2.Malzonek = false;
            this.pitBPanel2.Name = "pitBPanel2";
            this.pitBPanel2.NumberZal = 0;
            this.pitBPanel2.Size = new System.Drawing.Size(864, 319);
            this.pitBPanel2.TabIndex = 131;
            this.pitBPanel2.PrzychodValueChange += new System.EventHandler(this.PitBPanel2_PrzychodValueChange);
            this.pitBPanel2.KosztyUzyskaniaValueChange += new System.EventHandler(this.PitBPanel2_KosztyUzyskaniaValueChange);
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator2.LineColor = Color.LightGray;
            this.lineSeparator2.LineStyle = DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 335);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(864, 20);
            this.lineSeparator2.TabIndex = 133;
            this.lineSeparator2.TabStop = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.pitBPanel2;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(868, 323);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.zaliczkiPit36MalzonekPanel;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 347);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 284);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(668, 284);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(868, 284);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lineSeparator2;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 323);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(868, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // pit36OdsetkiNaliczonePage
            // 
            this.pit36OdsetkiNaliczonePage.Controls.Add(this.layoutControl14);
            this.pit36OdsetkiNaliczonePage.DescriptionText = "";
            this.pit36OdsetkiNaliczonePage.Name = "pit36OdsetkiNaliczonePage";
            this.pit36OdsetkiNaliczonePage.Size = new System.Drawing.Size(888, 651);
            this.pit36OdsetkiNaliczonePage.Tag = "|odsetki naliczone";
            this.pit36OdsetkiNaliczonePage.Text = "Odsetki naliczone";
            this.pit36OdsetkiNaliczonePage.PageCommit += new System.EventHandler(this.Pit36OdsetkiNaliczonePage_PageCommit);
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(odsetkiNaliczoneMalzonekPanel);
            this.layoutControl14.Controls.Add(odsetkiNaliczonePodatnikPanel);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl14.Location = new System.Drawing.Point(0, 0);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControl14.Size = new System.Drawing.Size(888, 280);
            this.layoutControl14.TabIndex = 25;
            this.layoutControl14.Text = "layoutControl14";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.odsetkiNaliczoneMalzonekLayoutItem});
            this.layoutControlGroup14.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition25 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition25.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition25.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition26 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition26.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition26.Width = 50D;
            this.layoutControlGroup14.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition25,
            columnDefinition26});
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition13.Height = 100D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup14.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition13});
            this.layoutControlGroup14.Size = new System.Drawing.Size(888, 280);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = odsetkiNaliczonePodatnikPanel;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(434, 260);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // odsetkiNaliczoneMalzonekLayoutItem
            // 
            this.odsetkiNaliczoneMalzonekLayoutItem.Control = odsetkiNaliczoneMalzonekPanel;
            this.odsetkiNaliczoneMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.odsetkiNaliczoneMalzonekLayoutItem.Name = "odsetkiNaliczoneMalzonekLayoutItem";
            this.odsetkiNaliczoneMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.odsetkiNaliczoneMalzonekLayoutItem.Size = new System.Drawing.Size(434, 260);
            this.odsetkiNaliczoneMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.odsetkiNaliczoneMalzonekLayoutItem.TextVisible = false;
            // 
            // odsetkiNaliczoneMalzonekPanel
            // 
            this.odsetkiNaliczoneMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.odsetkiNaliczoneMalzonekPanel.Name = "odsetkiNaliczoneMalzonekPanel";
            this.odsetkiNaliczoneMalzonekPanel.Size = new System.Drawing.Size(430, 256);
            this.odsetkiNaliczoneMalzonekPanel.TabIndex = 5;
            this.odsetkiNaliczoneMalzonekPanel.Title = "Odsetki naliczone małżonka";
            this.odsetkiNaliczoneMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // odsetkiNaliczonePodatnikPanel
            // 
            this.odsetkiNaliczonePodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.odsetkiNaliczonePodatnikPanel.Name = "odsetkiNaliczonePodatnikPanel";
            this.odsetkiNaliczonePodatnikPanel.Size = new System.Drawing.Size(430, 256);
            this.odsetkiNaliczonePodatnikPanel.TabIndex = 4;
            this.odsetkiNaliczonePodatnikPanel.Title = "Odsetki naliczone podatnika";
            this.odsetkiNaliczonePodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // pit36OdliczeniaPage
            // 
            this.pit36OdliczeniaPage.Controls.Add(this.pit36OdliczeniaPanel1);
            this.pit36OdliczeniaPage.DescriptionText = "";
            this.pit36OdliczeniaPage.Name = "pit36OdliczeniaPage";
            this.pit36OdliczeniaPage.Size = new System.Drawing.Size(888, 651);
            this.pit36OdliczeniaPage.Tag = "|odliczenia";
            this.pit36OdliczeniaPage.Text = "Odliczenia";
            this.pit36OdliczeniaPage.PageCommit += new System.EventHandler(this.Pit36OdliczeniaPage_PageCommit);
            // 
            // pit36OdliczeniaPanel1
            // 
            this.pit36OdliczeniaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit36OdliczeniaPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit36OdliczeniaPanel1.Name = "pit36OdliczeniaPanel1";
            this.pit36OdliczeniaPanel1.Size = new System.Drawing.Size(888, 651);
            this.pit36OdliczeniaPanel1.TabIndex = 0;
            this.pit36OdliczeniaPanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // doliczeniaPage
            // 
            this.doliczeniaPage.Controls.Add(this.pit36DoliczeniaPanel1);
            this.doliczeniaPage.DescriptionText = "";
            this.doliczeniaPage.Name = "doliczeniaPage";
            this.doliczeniaPage.Size = new System.Drawing.Size(888, 651);
            this.doliczeniaPage.Tag = "|doliczenia";
            this.doliczeniaPage.Text = "Doliczenia";
            this.doliczeniaPage.PageCommit += new System.EventHandler(this.DoliczeniaPage_PageCommit);
            // 
            // pit36DoliczeniaPanel1
            // 
            this.pit36DoliczeniaPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pit36DoliczeniaPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit36DoliczeniaPanel1.Name = "pit36DoliczeniaPanel1";
            this.pit36DoliczeniaPanel1.Size = new System.Drawing.Size(888, 254);
            this.pit36DoliczeniaPanel1.TabIndex = 0;
            this.pit36DoliczeniaPanel1.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // pit36ZbycieRzeczyPage
            // 
            this.pit36ZbycieRzeczyPage.Controls.Add(this.layoutControl10);
            this.pit36ZbycieRzeczyPage.DescriptionText = "";
            this.pit36ZbycieRzeczyPage.Name = "pit36ZbycieRzeczyPage";
            this.pit36ZbycieRzeczyPage.Size = new System.Drawing.Size(888, 651);
            this.pit36ZbycieRzeczyPage.Tag = "|odpłatne zbycie rzeczy";
            this.pit36ZbycieRzeczyPage.Text = "Odpłatne zbycie rzeczy";
            this.pit36ZbycieRzeczyPage.Visible = false;
            this.pit36ZbycieRzeczyPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit36ZbycieRzeczyPage_PageValidating);
            // 
            // zbycieRzeczyMalzonekPanel
            // 
            this.zbycieRzeczyMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.zbycieRzeczyMalzonekPanel.Name = "zbycieRzeczyMalzonekPanel";
            this.zbycieRzeczyMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.zbycieRzeczyMalzonekPanel.TabIndex = 5;
            this.zbycieRzeczyMalzonekPanel.Title = "Odpłatne zbycie rzeczy małżonka";
            this.zbycieRzeczyMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // zbycieRzeczyPodatnikPanel
            // 
            this.zbycieRzeczyPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.zbycieRzeczyPodatnikPanel.Name = "zbycieRzeczyPodatnikPanel";
            this.zbycieRzeczyPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.zbycieRzeczyPodatnikPanel.TabIndex = 4;
            this.zbycieRzeczyPodatnikPanel.Title = "Odpłatne zbycie rzeczy podatnika";
            this.zbycieRzeczyPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit36;
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.zbycieRzeczyMalzonekPanel);
            this.layoutControl10.Controls.Add(this.zbycieRzeczyPodatnikPanel);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControl10.Size = new System.Drawing.Size(888, 651);
            this.layoutControl10.TabIndex = 17;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.zbycieRzeczyMalzonekLayoutItem});
            this.layoutControlGroup10.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition27 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition27.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition27.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition28 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition28.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition28.Width = 50D;
            this.layoutControlGroup10.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition27,
            columnDefinition28});
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition14.Height = 100D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup10.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition14});
            this.layoutControlGroup10.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.zbycieRzeczyPodatnikPanel;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // zbycieRzeczyMalzonekLayoutItem
            // 
            this.zbycieRzeczyMalzonekLayoutItem.Control = this.zbycieRzeczyMalzonekPanel;
            this.zbycieRzeczyMalzonekLayoutItem.Location = new System.Drawing.Point(434, 0);
            this.zbycieRzeczyMalzonekLayoutItem.Name = "zbycieRzeczyMalzonekLayoutItem";
            this.zbycieRzeczyMalzonekLayoutItem.OptionsTableLayoutItem.ColumnIndex = 1;
            this.zbycieRzeczyMalzonekLayoutItem.Size = new System.Drawing.Size(434, 631);
            this.zbycieRzeczyMalzonekLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.zbycieRzeczyMalzonekLayoutItem.TextVisible = false;
            // 
            // dzialNierejPage
            // 
            this.dzialNierejPage.Controls.Add(this.layoutControl17);
            this.dzialNierejPage.DescriptionText = "";
            this.dzialNierejPage.Name = "dzialNierejPage";
            this.dzialNierejPage.Size = new System.Drawing.Size(888, 651);
            this.dzialNierejPage.Text = "Działalność nierejestrowana";
            this.dzialNierejPage.Visible = false;
            // 
            // layoutControl17
            // 
            this.layoutControl17.Controls.Add(this.dzialNierejestrowanaMalzonekPanel);
            this.layoutControl17.Controls.Add(this.dzialNierejestrowanaPodatnikPanel);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Location = new System.Drawing.Point(0, 0);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup17;
            this.layoutControl17.Size = new System.Drawing.Size(888, 651);
            this.layoutControl17.TabIndex = 0;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // dzialNierejestrowanaMalzonekPanel
            // 
            this.dzialNierejestrowanaMalzonekPanel.Location = new System.Drawing.Point(446, 12);
            this.dzialNierejestrowanaMalzonekPanel.Name = "dzialNierejestrowanaMalzonekPanel";
            this.dzialNierejestrowanaMalzonekPanel.Size = new System.Drawing.Size(430, 627);
            this.dzialNierejestrowanaMalzonekPanel.TabIndex = 5;
            this.dzialNierejestrowanaMalzonekPanel.Title = "Działalność nierejestrowana małżonka";
            this.dzialNierejestrowanaMalzonekPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // dzialNierejestrowanaPodatnikPanel
            // 
            this.dzialNierejestrowanaPodatnikPanel.Location = new System.Drawing.Point(12, 12);
            this.dzialNierejestrowanaPodatnikPanel.Name = "dzialNierejestrowanaPodatnikPanel";
            this.dzialNierejestrowanaPodatnikPanel.Size = new System.Drawing.Size(430, 627);
            this.dzialNierejestrowanaPodatnikPanel.TabIndex = 4;
            this.dzialNierejestrowanaPodatnikPanel.Title = "Działalność nierejestrowana podatnika";
            this.dzialNierejestrowanaPodatnikPanel.TypDokumentu = Pit.Types.DocType.Pit37;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutControlGroup17.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition29 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition29.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition29.Width = 50D;
            DevExpress.XtraLayout.ColumnDefinition columnDefinition30 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition30.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition30.Width = 50D;
            this.layoutControlGroup17.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition29,
            columnDefinition30});
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition15.Height = 631D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.layoutControlGroup17.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition15});
            this.layoutControlGroup17.Size = new System.Drawing.Size(888, 651);
            this.layoutControlGroup17.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dzialNierejestrowanaPodatnikPanel;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dzialNierejestrowanaMalzonekPanel;
            this.layoutControlItem22.Location = new System.Drawing.Point(434, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem22.Size = new System.Drawing.Size(434, 631);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // KreatorPit36
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit36";
            this.Size = new System.Drawing.Size(1165, 796);
            ((System.ComponentModel.ISupportInitialize)(mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.podatnikDaneIdentPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneIdentyfikacyjneMalzonekLayoutItem)).EndInit();
            this.pytaniaPit37CPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zrodlaDochoduMalzonekLayoutItem)).EndInit();
            this.pit36PracaPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wynagrodzenieMalzonekLayoutItem)).EndInit();
            this.pit36EmeryturyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emeryturyMalzonekLayoutItem)).EndInit();
            this.pit36DzialalnosciOsobisciePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzialalnoscOsobiscieMalzonekLayoutItem)).EndInit();
            this.pit36PrawaAutorPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawaAutorskieMalzonekLayoutItem)).EndInit();
            this.pit36InneZrodlaPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inneZrodlaMalzonekLayoutItem)).EndInit();
            this.odliczeniaDochodPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            this.layoutControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdDochoduMalzonekLayoutItem)).EndInit();
            this.odliczeniaPodatekPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaOdPodatkuMalzonekLayoutItem)).EndInit();
            this.pitOPytaniaPage.ResumeLayout(false);
            this.pitOOdliczeniaOdDochoduPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            this.layoutControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOMalzonekLayoutItem)).EndInit();
            this.odliczeniaPodatekPitOPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).EndInit();
            this.layoutControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOPodatekMalzonekLayoutItem)).EndInit();
            this.obdarowaniPage.ResumeLayout(false);
            this.pitDOdlDochodPage.ResumeLayout(false);
            this.pitDOdlPodatekPage.ResumeLayout(false);
            this.pit2kPage.ResumeLayout(false);
            this.oppPage.ResumeLayout(false);
            this.pozarolicznaDzialGospPodPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.infoDodatkowePage.ResumeLayout(false);
            this.najemPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.najemDzierzawaMalzonekLayoutItem)).EndInit();
            this.finishPage.ResumeLayout(false);
            this.pitZgPage.ResumeLayout(false);
            this.pitMPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pitmTabs)).EndInit();
            this.pitmTabs.ResumeLayout(false);
            this.pitMPodatnikTab.ResumeLayout(false);
            this.pitMMalzonekTab.ResumeLayout(false);
            this.pozarolicznaDzialGospMalPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            pit36OdsetkiNaliczonePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            layoutControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsetkiNaliczoneMalzonekLayoutItem)).EndInit();
            this.pit36OdliczeniaPage.ResumeLayout(false);
            this.doliczeniaPage.ResumeLayout(false);
            this.pit36ZbycieRzeczyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            this.layoutControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbycieRzeczyMalzonekLayoutItem)).EndInit();
            this.dzialNierejPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).EndInit();
            this.layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.ResumeLayout(false);

        }

        private WizardPage podatnikDaneIdentPage;
        private WizardPage pytaniaPit37CPage;
        private WizardPage pit36PracaPage;
        private WizardPage pit36EmeryturyPage;
        private WizardPage pozarolicznaDzialGospPodPage;
        private WizardPage pit36DzialalnosciOsobisciePage;
        private WizardPage najemPage;
        private WizardPage pit36InneZrodlaPage;
        private WizardPage infoDodatkowePage;
        private WizardPage finishPage;
        private WizardPage pit36PrawaAutorPage;
        private WizardPage pit36ZbycieRzeczyPage;
        private WizardPage pit36OdsetkiNaliczonePage;
        private WizardPage pit36OdliczeniaPage;
        private WizardPage doliczeniaPage;
        private WizardPage obdarowaniPage;
        private WizardPage odliczeniaDochodPage;
        private WizardPage pitDOdlDochodPage;
        private WizardPage odliczeniaPodatekPage;
        private WizardPage pitDOdlPodatekPage;
        private WizardPage oppPage;
        private WizardPage dzialNierejPage;
        private WizardPage pit2kPage;
        private WizardPage pitZgPage;
        private WizardPage pitMPage;
        private WizardPage pozarolicznaDzialGospMalPage;
        private Components.ZrodlaDochoduPanel zrodlaDochoduMalzonekPanel;
        private Components.ZrodlaDochoduPanel zrodlaDochoduPodatnikPanel;
        private Components.WynagrodzeniePanel wynagrodzenieMalzonekPanel;
        private Components.WynagrodzeniePanel wynagrodzeniePodatnikPanel;
        private Components.EmeryturyPanel emeryturyMalzonekPanel;
        private Components.EmeryturyPanel emeryturyPodatnikPanel;
        private Components.DzialOsobisciePanel dzialOsobiscieMalzonekPanel;
        private Components.DzialOsobisciePanel dzialOsobisciePodatnikPanel;
        private Components.PrawaAutorskiePanel prawaAutorskieMalzonekPanel;
        private Components.PrawaAutorskiePanel prawaAutorskiePodatnikPanel;
        private Components.InneZrodlaPanel inneZrodlaMalzonekPanel;
        private Components.InneZrodlaPanel inneZrodlaPodatnikPanel;
        private Components.PIT36.ZbycieRzeczyPanel zbycieRzeczyMalzonekPanel;
        private Components.PIT36.ZbycieRzeczyPanel zbycieRzeczyPodatnikPanel;
        private Components.PIT36.DzialNierejestrowanaPanel dzialNierejestrowanaMalzonekPanel;
        private Components.PIT36.DzialNierejestrowanaPanel dzialNierejestrowanaPodatnikPanel;
        private Components.PIT36.OdsetkiNaliczonePanel odsetkiNaliczoneMalzonekPanel;
        private Components.PIT36.OdsetkiNaliczonePanel odsetkiNaliczonePodatnikPanel;
        private Components.PIT36.Pit36OdliczeniaPanel pit36OdliczeniaPanel1;
        private Components.PIT36.Pit36DoliczeniaPanel pit36DoliczeniaPanel1;
        private Components.PIT36.ZaliczkiPit36Panel zaliczkiPit36PodatnikPanel;
        private Components.PIT36.InfoDodatkowePanel infoDodatkowePanel1;
        private Components.PIT36.NajemDzierzawaPanel najemDzierzawaMalzonekPanel;
        private Components.PIT36.NajemDzierzawaPanel najemDzierzawaPodatnikPanel;
        private Components.PodsumowaniePanel podsumowaniePanel1;
        private Components.OdliczeniaOdDochoduPanel odliczeniaOdDochoduMalzonekPanel;
        private Components.OdliczeniaOdDochoduPanel odliczeniaOdDochoduPodatnikPanel;
        private Components.OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuMalzonekPanel;
        private Components.OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuPodatnikPanel;
        private Components.PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private Components.ObdarowaniPanel obdarowaniPanel1;
        private Components.PitODochod pitOMalzonekDochod;
        private Components.PitODochod pitOPodatnikDochod;
        private Components.PitOPodatekPanel pitOPodatekPodatnikPanel;
        private Components.PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
        private Components.PIT36.ZaliczkiPit36Panel zaliczkiPit36MalzonekPanel;
        private Components.PitOPytaniaPanel pitOPytaniaPanel1;
        private Components.PitOPodatekPanel pitOPodatekMalzonekPanel;
        private DevExpress.XtraTab.XtraTabControl pitmTabs;
        private DevExpress.XtraTab.XtraTabPage pitMPodatnikTab;
        private Components.PitMPanel pitMPanel1;
        private DevExpress.XtraTab.XtraTabPage pitMMalzonekTab;
        private Components.PitMPanel pitMPanel2;
        private WizardPage pitOPytaniaPage;
        private WizardPage pitOOdliczeniaOdDochoduPage;
        private WizardPage odliczeniaPodatekPitOPage;
        private Components.Pit2KPanel pit2KPanel1;
        private Components.DaneOppPanel daneOppPanel1;
        private Components.PitZgPanel pitZgPanel1;
        private Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjneMalzonek;
        private Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private SeparatorControl lineSeparator1;
        private SeparatorControl lineSeparator2;
        private Components.PitBPanel pitBPanel1;
        private Components.PitBPanel pitBPanel2;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem daneIdentyfikacyjneMalzonekLayoutItem;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem zrodlaDochoduMalzonekLayoutItem;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem wynagrodzenieMalzonekLayoutItem;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem emeryturyMalzonekLayoutItem;
        private LayoutControl layoutControl7;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem dzialalnoscOsobiscieMalzonekLayoutItem;
        private LayoutControl layoutControl9;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem prawaAutorskieMalzonekLayoutItem;
        private LayoutControl layoutControl11;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem inneZrodlaMalzonekLayoutItem;
        private LayoutControl layoutControl12;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem odliczeniaOdDochoduMalzonekLayoutItem;
        private LayoutControl layoutControl13;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem odliczeniaOdPodatkuMalzonekLayoutItem;
        private LayoutControl layoutControl15;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem pitOMalzonekLayoutItem;
        private LayoutControl layoutControl16;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem pitOPodatekMalzonekLayoutItem;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControl layoutControl8;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem najemDzierzawaMalzonekLayoutItem;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControl layoutControl14;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem odsetkiNaliczoneMalzonekLayoutItem;
        private LayoutControl layoutControl10;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem zbycieRzeczyMalzonekLayoutItem;
        private LayoutControl layoutControl17;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
    }
}
