namespace Pity.Base.ZestawAsystent {
    partial class AsystentDialog {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsystentDialog));
            this.wizardControl1 = new Pit.Controls.PitWizardControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pityImages = new DevExpress.Utils.ImageCollection(this.components);
            this.pytaniaPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label3 = new Pit.Controls.Label();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator3 = new Pit.Controls.LineSeparator();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label15 = new Pit.Controls.Label();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pytanie1Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem1 = new Pit.Controls.HelpItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pytanie2Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem2 = new Pit.Controls.HelpItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pytanie3Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem3 = new Pit.Controls.HelpItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pytanie4Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem4 = new Pit.Controls.HelpItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pytanie5Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem26 = new Pit.Controls.HelpItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dzialalnoscGospPytaniaPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label7 = new Pit.Controls.Label();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator6 = new Pit.Controls.LineSeparator();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ryczaltCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem13 = new Pit.Controls.HelpItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liniowy19Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem14 = new Pit.Controls.HelpItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zadneDzialGospCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.przedsWSpadkuCheck1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pit28Page = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label6 = new Pit.Controls.Label();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator5 = new Pit.Controls.LineSeparator();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit28aCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem11 = new Pit.Controls.HelpItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit28bCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem12 = new Pit.Controls.HelpItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.brakDzialalnosciPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label8 = new Pit.Controls.Label();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator7 = new Pit.Controls.LineSeparator();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit37Check = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.najemCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sprzedazRzeczyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zagranicaCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.maloletnieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.zagranicaPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label9 = new Pit.Controls.Label();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator8 = new Pit.Controls.LineSeparator();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zagranicaTakCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem24 = new Pit.Controls.HelpItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zagranicaNieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem25 = new Pit.Controls.HelpItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.maloletniePage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label13 = new Pit.Controls.Label();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator11 = new Pit.Controls.LineSeparator();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitMTakCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitMNieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pitBRPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label10 = new Pit.Controls.Label();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator9 = new Pit.Controls.LineSeparator();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitBrTakCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitBrNieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator12 = new Pit.Controls.LineSeparator();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label14 = new Pit.Controls.Label();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitDSTakCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitDSNieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sposobRozliczeniaPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label5 = new Pit.Controls.Label();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator4 = new Pit.Controls.LineSeparator();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.srIndywidualnieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem5 = new Pit.Controls.HelpItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.srZMalzonkiemCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem6 = new Pit.Controls.HelpItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.srZmarlyMalzonekCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem7 = new Pit.Controls.HelpItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.srSamotnieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem8 = new Pit.Controls.HelpItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator1 = new Pit.Controls.LineSeparator();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.opcjeDodatkowePodatnikCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem9 = new Pit.Controls.HelpItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.opcjeDodatkoweMalzonekCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpItem10 = new Pit.Controls.HelpItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.odlcizeniaPodatkowePage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label11 = new Pit.Controls.Label();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator10 = new Pit.Controls.LineSeparator();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitOTakCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitONieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label12 = new Pit.Controls.Label();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitDTakCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitDNiecheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainPitLogo = new DevExpress.XtraEditors.PictureEdit();
            this.pitNamelayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.label2 = new Pit.Controls.Label();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.zalacznikiList = new DevExpress.XtraEditors.ImageListBoxControl();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pityImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie1Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie2Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie3Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie4Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie5Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ryczaltCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liniowy19Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zadneDzialGospCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przedsWSpadkuCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pit28aCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pit28bCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pit37Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.najemCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprzedazRzeczyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zagranicaCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maloletnieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zagranicaTakCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zagranicaNieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitMTakCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitMNieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitBrTakCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitBrNieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDSTakCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDSNieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srIndywidualnieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srZMalzonkiemCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srZmarlyMalzonekCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srSamotnieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcjeDodatkowePodatnikCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcjeDodatkoweMalzonekCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOTakCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitONieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDTakCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDNiecheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitNamelayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPitLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pytaniaPage.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.dzialalnoscGospPytaniaPage.SuspendLayout();
            this.layoutControl4.SuspendLayout();
            this.pit28Page.SuspendLayout();
            this.layoutControl3.SuspendLayout();
            this.brakDzialalnosciPage.SuspendLayout();
            this.layoutControl6.SuspendLayout();
            this.zagranicaPage.SuspendLayout();
            this.layoutControl9.SuspendLayout();
            this.maloletniePage.SuspendLayout();
            this.layoutControl11.SuspendLayout();
            this.pitBRPage.SuspendLayout();
            this.layoutControl5.SuspendLayout();
            this.sposobRozliczeniaPage.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.odlcizeniaPodatkowePage.SuspendLayout();
            this.layoutControl7.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            this.layoutControl10.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Appearance.PageTitle.Font = new System.Drawing.Font("Open Sans", 12F);
            this.wizardControl1.Appearance.PageTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.wizardControl1.Appearance.PageTitle.Options.UseFont = true;
            this.wizardControl1.Appearance.PageTitle.Options.UseForeColor = true;
            this.wizardControl1.Controls.Add(this.pytaniaPage);
            this.wizardControl1.Controls.Add(this.dzialalnoscGospPytaniaPage);
            this.wizardControl1.Controls.Add(this.pit28Page);
            this.wizardControl1.Controls.Add(this.brakDzialalnosciPage);
            this.wizardControl1.Controls.Add(this.zagranicaPage);
            this.wizardControl1.Controls.Add(this.maloletniePage);
            this.wizardControl1.Controls.Add(this.pitBRPage);
            this.wizardControl1.Controls.Add(this.sposobRozliczeniaPage);
            this.wizardControl1.Controls.Add(this.odlcizeniaPodatkowePage);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pytaniaPage,
            this.dzialalnoscGospPytaniaPage,
            this.pit28Page,
            this.brakDzialalnosciPage,
            this.zagranicaPage,
            this.maloletniePage,
            this.pitBRPage,
            this.sposobRozliczeniaPage,
            this.odlcizeniaPodatkowePage,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(760, 600);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.WizardControl1_SelectedPageChanging);
            this.wizardControl1.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.WizardControl1_CustomizeCommandButtons);
            // 
            // imageCollection1
            // 
            this.imageCollection1.Images.Add(((System.Drawing.Image)(resources.GetObject("imageCollection1.Images"))));
            this.imageCollection1.Images.SetKeyName(0, "zalacznik.png");
            // 
            // pityImages
            // 
            this.pityImages.Images.Add(((System.Drawing.Image)(resources.GetObject("pityImages.Images"))));
            this.pityImages.Images.SetKeyName(0, "pit28.png");
            this.pityImages.Images.Add(((System.Drawing.Image)(resources.GetObject("pityImages.Images1"))));
            this.pityImages.Images.SetKeyName(1, "pit36.png");
            this.pityImages.Images.Add(((System.Drawing.Image)(resources.GetObject("pityImages.Images2"))));
            this.pityImages.Images.SetKeyName(2, "pit36l.png");
            this.pityImages.Images.Add(((System.Drawing.Image)(resources.GetObject("pityImages.Images3"))));
            this.pityImages.Images.SetKeyName(3, "pit37.png");
            this.pityImages.Images.Add(((System.Drawing.Image)(resources.GetObject("pityImages.Images4"))));
            this.pityImages.Images.SetKeyName(4, "pit38.png");
            this.pityImages.Images.Add(((System.Drawing.Image)(resources.GetObject("pityImages.Images5"))));
            this.pityImages.Images.SetKeyName(5, "pit39.png");
            // 
            // pytaniaPage
            // 
            this.pytaniaPage.Controls.Add(this.layoutControl1);
            this.pytaniaPage.DescriptionText = "Zaznacz rodzaje przychodów uzyskanych w roku podatkowym";
            this.pytaniaPage.Name = "pytaniaPage";
            this.pytaniaPage.Size = new System.Drawing.Size(724, 460);
            this.pytaniaPage.Text = "Źródła przychodów";
            this.pytaniaPage.PageInit += new System.EventHandler(this.PytaniaPage_PageInit);
            this.pytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.WizardPage1_PageValidating);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.label3);
            this.layoutControl1.Controls.Add(this.lineSeparator3);
            this.layoutControl1.Controls.Add(this.label15);
            this.layoutControl1.Controls.Add(this.pytanie1Check);
            this.layoutControl1.Controls.Add(this.helpItem1);
            this.layoutControl1.Controls.Add(this.pytanie2Check);
            this.layoutControl1.Controls.Add(this.helpItem2);
            this.layoutControl1.Controls.Add(this.pytanie3Check);
            this.layoutControl1.Controls.Add(this.helpItem3);
            this.layoutControl1.Controls.Add(this.pytanie4Check);
            this.layoutControl1.Controls.Add(this.helpItem4);
            this.layoutControl1.Controls.Add(this.pytanie5Check);
            this.layoutControl1.Controls.Add(this.helpItem26);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(724, 460);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label3.Appearance.Options.UseFont = true;
            this.label3.Appearance.Options.UseForeColor = true;
            this.label3.StyleController = this.layoutControl1;
            this.label3.Text = "JAKIE PRZYCHODY UZYSKAŁEŚ W ROKU PODATKOWYM?";
            this.label3.Location = new System.Drawing.Point(12, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.label3;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator3.LineThickness = 1;
            this.lineSeparator3.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator3.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.lineSeparator3;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.label15.Appearance.Options.UseFont = true;
            this.label15.StyleController = this.layoutControl1;
            this.label15.Text = "Zaznacz wszystkie odpowiedzi, które Cię dotyczą. Na ich podstawie asystent wybierze formularz główny i załączniki.";
            this.label15.Location = new System.Drawing.Point(12, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(696, 40);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.label15;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(700, 44);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // pytanie1Check
            // 
            this.pytanie1Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pytanie1Check.Properties.Appearance.Options.UseFont = true;
            this.pytanie1Check.Properties.Caption = "Przychody opodatkowane ryczałtem ewidencjonowanym (działalność, najem)";
            this.pytanie1Check.StyleController = this.layoutControl1;
            this.pytanie1Check.CheckedChanged += new System.EventHandler(this.Pytanie1Check_CheckedChanged);
            this.pytanie1Check.Location = new System.Drawing.Point(12, 102);
            this.pytanie1Check.Name = "pytanie1Check";
            this.pytanie1Check.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pytanie1Check;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // helpItem1
            // 
            this.helpItem1.HelpText = "Ryczałt od przychodów ewidencjonowanych rozlicza się w zeznaniu PIT-28. Dotyczy działalności gospodarczej opodatkowanej ryczałtem oraz najmu prywatnego, dla którego wybrano ryczałt.";
            this.helpItem1.Location = new System.Drawing.Point(682, 104);
            this.helpItem1.Name = "helpItem1";
            this.helpItem1.Size = new System.Drawing.Size(22, 22);
            this.helpItem1.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.helpItem1;
            this.layoutControlItem2.Location = new System.Drawing.Point(666, 90);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // pytanie2Check
            // 
            this.pytanie2Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pytanie2Check.Properties.Appearance.Options.UseFont = true;
            this.pytanie2Check.Properties.Caption = "Przychody z pozarolniczej działalności gospodarczej";
            this.pytanie2Check.StyleController = this.layoutControl1;
            this.pytanie2Check.CheckedChanged += new System.EventHandler(this.Pytanie1Check_CheckedChanged);
            this.pytanie2Check.Location = new System.Drawing.Point(12, 132);
            this.pytanie2Check.Name = "pytanie2Check";
            this.pytanie2Check.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pytanie2Check;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // helpItem2
            // 
            this.helpItem2.HelpText = "Działalność gospodarcza opodatkowana na zasadach ogólnych rozlicza się w PIT-36, podatkiem liniowym w PIT-36L, a ryczałtem w PIT-28. Formę opodatkowania wybierzesz na następnej stronie.";
            this.helpItem2.Location = new System.Drawing.Point(682, 134);
            this.helpItem2.Name = "helpItem2";
            this.helpItem2.Size = new System.Drawing.Size(22, 22);
            this.helpItem2.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.helpItem2;
            this.layoutControlItem4.Location = new System.Drawing.Point(666, 120);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // pytanie3Check
            // 
            this.pytanie3Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pytanie3Check.Properties.Appearance.Options.UseFont = true;
            this.pytanie3Check.Properties.Caption = "Przychody ze sprzedaży nieruchomości lub praw majątkowych";
            this.pytanie3Check.StyleController = this.layoutControl1;
            this.pytanie3Check.CheckedChanged += new System.EventHandler(this.Pytanie1Check_CheckedChanged);
            this.pytanie3Check.Location = new System.Drawing.Point(12, 162);
            this.pytanie3Check.Name = "pytanie3Check";
            this.pytanie3Check.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.pytanie3Check;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // helpItem3
            // 
            this.helpItem3.HelpText = "Sprzedaż nieruchomości (np. mieszkania, działki) lub praw do nich przed upływem pięciu lat od nabycia rozlicza się w zeznaniu PIT-39.";
            this.helpItem3.Location = new System.Drawing.Point(682, 164);
            this.helpItem3.Name = "helpItem3";
            this.helpItem3.Size = new System.Drawing.Size(22, 22);
            this.helpItem3.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.helpItem3;
            this.layoutControlItem6.Location = new System.Drawing.Point(666, 150);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // pytanie4Check
            // 
            this.pytanie4Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pytanie4Check.Properties.Appearance.Options.UseFont = true;
            this.pytanie4Check.Properties.Caption = "Przychody z kapitałów pieniężnych (papiery wartościowe, udziały, instrumenty pochodne)";
            this.pytanie4Check.StyleController = this.layoutControl1;
            this.pytanie4Check.CheckedChanged += new System.EventHandler(this.Pytanie1Check_CheckedChanged);
            this.pytanie4Check.Location = new System.Drawing.Point(12, 192);
            this.pytanie4Check.Name = "pytanie4Check";
            this.pytanie4Check.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pytanie4Check;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // helpItem4
            // 
            this.helpItem4.HelpText = "Dochody ze sprzedaży akcji, udziałów, papierów wartościowych i instrumentów pochodnych rozlicza się w zeznaniu PIT-38, na podstawie informacji PIT-8C.";
            this.helpItem4.Location = new System.Drawing.Point(682, 194);
            this.helpItem4.Name = "helpItem4";
            this.helpItem4.Size = new System.Drawing.Size(22, 22);
            this.helpItem4.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.helpItem4;
            this.layoutControlItem8.Location = new System.Drawing.Point(666, 180);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // pytanie5Check
            // 
            this.pytanie5Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pytanie5Check.Properties.Appearance.Options.UseFont = true;
            this.pytanie5Check.Properties.Caption = "Przychody bez działalności gospodarczej (praca, emerytura, renta, umowy cywilnoprawne)";
            this.pytanie5Check.StyleController = this.layoutControl1;
            this.pytanie5Check.CheckedChanged += new System.EventHandler(this.Pytanie1Check_CheckedChanged);
            this.pytanie5Check.Location = new System.Drawing.Point(12, 222);
            this.pytanie5Check.Name = "pytanie5Check";
            this.pytanie5Check.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.pytanie5Check;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // helpItem26
            // 
            this.helpItem26.HelpText = "Przychody ze stosunku pracy, emerytury, renty i umów zlecenia lub o dzieło, wykazane w informacjach PIT-11 i PIT-40A, rozlicza się w PIT-37, a razem z innymi przychodami (np. najmem) w PIT-36.";
            this.helpItem26.Location = new System.Drawing.Point(682, 224);
            this.helpItem26.Name = "helpItem26";
            this.helpItem26.Size = new System.Drawing.Size(22, 22);
            this.helpItem26.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.helpItem26;
            this.layoutControlItem59.Location = new System.Drawing.Point(666, 210);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem54,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // dzialalnoscGospPytaniaPage
            // 
            this.dzialalnoscGospPytaniaPage.Controls.Add(this.layoutControl4);
            this.dzialalnoscGospPytaniaPage.DescriptionText = "Wybierz formę opodatkowania działalności";
            this.dzialalnoscGospPytaniaPage.Name = "dzialalnoscGospPytaniaPage";
            this.dzialalnoscGospPytaniaPage.Size = new System.Drawing.Size(724, 460);
            this.dzialalnoscGospPytaniaPage.Text = "Działalność gospodarcza";
            this.dzialalnoscGospPytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.DzialalnoscGospPytaniaPage_PageValidating);
            this.dzialalnoscGospPytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.RyczaltCheck_CheckedChanged);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.label7);
            this.layoutControl4.Controls.Add(this.lineSeparator6);
            this.layoutControl4.Controls.Add(this.ryczaltCheck);
            this.layoutControl4.Controls.Add(this.helpItem13);
            this.layoutControl4.Controls.Add(this.liniowy19Check);
            this.layoutControl4.Controls.Add(this.helpItem14);
            this.layoutControl4.Controls.Add(this.zadneDzialGospCheck);
            this.layoutControl4.Controls.Add(this.przedsWSpadkuCheck1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(724, 460);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label7.Appearance.Options.UseFont = true;
            this.label7.Appearance.Options.UseForeColor = true;
            this.label7.StyleController = this.layoutControl4;
            this.label7.Text = "JAK OPODATKOWANA JEST TWOJA DZIAŁALNOŚĆ?";
            this.label7.Location = new System.Drawing.Point(12, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.label7;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // lineSeparator6
            // 
            this.lineSeparator6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator6.LineThickness = 1;
            this.lineSeparator6.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator6.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator6.Name = "lineSeparator6";
            this.lineSeparator6.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.lineSeparator6;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // ryczaltCheck
            // 
            this.ryczaltCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.ryczaltCheck.Properties.Appearance.Options.UseFont = true;
            this.ryczaltCheck.Properties.Caption = "Ryczałt od przychodów ewidencjonowanych";
            this.ryczaltCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ryczaltCheck.Properties.RadioGroupIndex = 1;
            this.ryczaltCheck.StyleController = this.layoutControl4;
            this.ryczaltCheck.CheckedChanged += new System.EventHandler(this.RyczaltCheck_CheckedChanged);
            this.ryczaltCheck.Location = new System.Drawing.Point(12, 58);
            this.ryczaltCheck.Name = "ryczaltCheck";
            this.ryczaltCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.ryczaltCheck;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // helpItem13
            // 
            this.helpItem13.HelpText = "Przy ryczałcie podatek płaci się od przychodu, bez odliczania kosztów. Zeznaniem jest PIT-28.";
            this.helpItem13.Location = new System.Drawing.Point(682, 60);
            this.helpItem13.Name = "helpItem13";
            this.helpItem13.Size = new System.Drawing.Size(22, 22);
            this.helpItem13.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.helpItem13;
            this.layoutControlItem27.Location = new System.Drawing.Point(666, 46);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // liniowy19Check
            // 
            this.liniowy19Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.liniowy19Check.Properties.Appearance.Options.UseFont = true;
            this.liniowy19Check.Properties.Caption = "Podatek liniowy 19%";
            this.liniowy19Check.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.liniowy19Check.Properties.RadioGroupIndex = 1;
            this.liniowy19Check.StyleController = this.layoutControl4;
            this.liniowy19Check.CheckedChanged += new System.EventHandler(this.RyczaltCheck_CheckedChanged);
            this.liniowy19Check.Location = new System.Drawing.Point(12, 88);
            this.liniowy19Check.Name = "liniowy19Check";
            this.liniowy19Check.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.liniowy19Check;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // helpItem14
            // 
            this.helpItem14.HelpText = "Przy podatku liniowym dochód z działalności opodatkowany jest stawką 19%. Zeznaniem jest PIT-36L z załącznikiem PIT/B.";
            this.helpItem14.Location = new System.Drawing.Point(682, 90);
            this.helpItem14.Name = "helpItem14";
            this.helpItem14.Size = new System.Drawing.Size(22, 22);
            this.helpItem14.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.helpItem14;
            this.layoutControlItem30.Location = new System.Drawing.Point(666, 76);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // zadneDzialGospCheck
            // 
            this.zadneDzialGospCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.zadneDzialGospCheck.Properties.Appearance.Options.UseFont = true;
            this.zadneDzialGospCheck.Properties.Caption = "Zasady ogólne (skala podatkowa)";
            this.zadneDzialGospCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.zadneDzialGospCheck.Properties.RadioGroupIndex = 1;
            this.zadneDzialGospCheck.StyleController = this.layoutControl4;
            this.zadneDzialGospCheck.CheckedChanged += new System.EventHandler(this.RyczaltCheck_CheckedChanged);
            this.zadneDzialGospCheck.Location = new System.Drawing.Point(12, 118);
            this.zadneDzialGospCheck.Name = "zadneDzialGospCheck";
            this.zadneDzialGospCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.zadneDzialGospCheck;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // przedsWSpadkuCheck1
            // 
            this.przedsWSpadkuCheck1.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.przedsWSpadkuCheck1.Properties.Appearance.Options.UseFont = true;
            this.przedsWSpadkuCheck1.Properties.Caption = "Działalność prowadzi przedsiębiorstwo w spadku";
            this.przedsWSpadkuCheck1.StyleController = this.layoutControl4;
            this.przedsWSpadkuCheck1.CheckedChanged += new System.EventHandler(this.PrzedsWSpadkuCheck1_CheckedChanged);
            this.przedsWSpadkuCheck1.Location = new System.Drawing.Point(12, 148);
            this.przedsWSpadkuCheck1.Name = "przedsWSpadkuCheck1";
            this.przedsWSpadkuCheck1.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.przedsWSpadkuCheck1;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 176);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem28,
            this.layoutControlItem53,
            this.emptySpaceItem5,
            this.emptySpaceItem15});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // pit28Page
            // 
            this.pit28Page.Controls.Add(this.layoutControl3);
            this.pit28Page.DescriptionText = "Wybierz rodzaje przychodów opodatkowanych ryczałtem";
            this.pit28Page.Name = "pit28Page";
            this.pit28Page.Size = new System.Drawing.Size(724, 460);
            this.pit28Page.Text = "Ryczałt ewidencjonowany";
            this.pit28Page.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit28Page_PageValidating);
            this.pit28Page.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit28aCheck_CheckedChanged);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.label6);
            this.layoutControl3.Controls.Add(this.lineSeparator5);
            this.layoutControl3.Controls.Add(this.pit28aCheck);
            this.layoutControl3.Controls.Add(this.helpItem11);
            this.layoutControl3.Controls.Add(this.pit28bCheck);
            this.layoutControl3.Controls.Add(this.helpItem12);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(724, 460);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label6.Appearance.Options.UseFont = true;
            this.label6.Appearance.Options.UseForeColor = true;
            this.label6.StyleController = this.layoutControl3;
            this.label6.Text = "JAKIE PRZYCHODY OPODATKOWAŁEŚ RYCZAŁTEM?";
            this.label6.Location = new System.Drawing.Point(12, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.label6;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // lineSeparator5
            // 
            this.lineSeparator5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator5.LineThickness = 1;
            this.lineSeparator5.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator5.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator5.Name = "lineSeparator5";
            this.lineSeparator5.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.lineSeparator5;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // pit28aCheck
            // 
            this.pit28aCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pit28aCheck.Properties.Appearance.Options.UseFont = true;
            this.pit28aCheck.Properties.Caption = "Przychody z działalności gospodarczej";
            this.pit28aCheck.StyleController = this.layoutControl3;
            this.pit28aCheck.CheckedChanged += new System.EventHandler(this.Pit28aCheck_CheckedChanged);
            this.pit28aCheck.Location = new System.Drawing.Point(12, 58);
            this.pit28aCheck.Name = "pit28aCheck";
            this.pit28aCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.pit28aCheck;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // helpItem11
            // 
            this.helpItem11.HelpText = "Przychody z pozarolniczej działalności gospodarczej opodatkowanej ryczałtem ewidencjonowanym.";
            this.helpItem11.Location = new System.Drawing.Point(682, 60);
            this.helpItem11.Name = "helpItem11";
            this.helpItem11.Size = new System.Drawing.Size(22, 22);
            this.helpItem11.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.helpItem11;
            this.layoutControlItem23.Location = new System.Drawing.Point(666, 46);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // pit28bCheck
            // 
            this.pit28bCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pit28bCheck.Properties.Appearance.Options.UseFont = true;
            this.pit28bCheck.Properties.Caption = "Przychody z najmu, podnajmu lub dzierżawy poza działalnością (załącznik PIT/28A)";
            this.pit28bCheck.StyleController = this.layoutControl3;
            this.pit28bCheck.CheckedChanged += new System.EventHandler(this.Pit28aCheck_CheckedChanged);
            this.pit28bCheck.Location = new System.Drawing.Point(12, 88);
            this.pit28bCheck.Name = "pit28bCheck";
            this.pit28bCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.pit28bCheck;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // helpItem12
            // 
            this.helpItem12.HelpText = "Przychody z najmu prywatnego opodatkowanego ryczałtem wykazuje się w zeznaniu PIT-28 wraz z załącznikiem.";
            this.helpItem12.Location = new System.Drawing.Point(682, 90);
            this.helpItem12.Name = "helpItem12";
            this.helpItem12.Size = new System.Drawing.Size(22, 22);
            this.helpItem12.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.helpItem12;
            this.layoutControlItem25.Location = new System.Drawing.Point(666, 76);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 106);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // brakDzialalnosciPage
            // 
            this.brakDzialalnosciPage.Controls.Add(this.layoutControl6);
            this.brakDzialalnosciPage.DescriptionText = "Zaznacz rodzaje przychodów";
            this.brakDzialalnosciPage.Name = "brakDzialalnosciPage";
            this.brakDzialalnosciPage.Size = new System.Drawing.Size(724, 460);
            this.brakDzialalnosciPage.Text = "Przychody bez działalności";
            this.brakDzialalnosciPage.PageInit += new System.EventHandler(this.BrakDzialalnosciPage_PageInit);
            this.brakDzialalnosciPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.BrakDzialalnosciPage_PageValidating);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.label8);
            this.layoutControl6.Controls.Add(this.lineSeparator7);
            this.layoutControl6.Controls.Add(this.pit37Check);
            this.layoutControl6.Controls.Add(this.najemCheck);
            this.layoutControl6.Controls.Add(this.sprzedazRzeczyCheck);
            this.layoutControl6.Controls.Add(this.zagranicaCheck);
            this.layoutControl6.Controls.Add(this.maloletnieCheck);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(724, 460);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label8.Appearance.Options.UseFont = true;
            this.label8.Appearance.Options.UseForeColor = true;
            this.label8.StyleController = this.layoutControl6;
            this.label8.Text = "SKĄD POCHODZĄ TWOJE PRZYCHODY?";
            this.label8.Location = new System.Drawing.Point(12, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.label8;
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // lineSeparator7
            // 
            this.lineSeparator7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator7.LineThickness = 1;
            this.lineSeparator7.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator7.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator7.Name = "lineSeparator7";
            this.lineSeparator7.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.lineSeparator7;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // pit37Check
            // 
            this.pit37Check.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pit37Check.Properties.Appearance.Options.UseFont = true;
            this.pit37Check.Properties.Caption = "Tylko praca, emerytura, renta lub umowy zlecenia i o dzieło (PIT-37)";
            this.pit37Check.StyleController = this.layoutControl6;
            this.pit37Check.CheckedChanged += new System.EventHandler(this.Pit37Check_CheckedChanged);
            this.pit37Check.Location = new System.Drawing.Point(12, 58);
            this.pit37Check.Name = "pit37Check";
            this.pit37Check.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.pit37Check;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // najemCheck
            // 
            this.najemCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.najemCheck.Properties.Appearance.Options.UseFont = true;
            this.najemCheck.Properties.Caption = "Najem lub dzierżawa opodatkowane na zasadach ogólnych";
            this.najemCheck.StyleController = this.layoutControl6;
            this.najemCheck.CheckedChanged += new System.EventHandler(this.NajemCheck_CheckedChanged);
            this.najemCheck.Location = new System.Drawing.Point(12, 88);
            this.najemCheck.Name = "najemCheck";
            this.najemCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.najemCheck;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // sprzedazRzeczyCheck
            // 
            this.sprzedazRzeczyCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.sprzedazRzeczyCheck.Properties.Appearance.Options.UseFont = true;
            this.sprzedazRzeczyCheck.Properties.Caption = "Sprzedaż rzeczy lub praw majątkowych (inne źródła)";
            this.sprzedazRzeczyCheck.StyleController = this.layoutControl6;
            this.sprzedazRzeczyCheck.CheckedChanged += new System.EventHandler(this.NajemCheck_CheckedChanged);
            this.sprzedazRzeczyCheck.Location = new System.Drawing.Point(12, 118);
            this.sprzedazRzeczyCheck.Name = "sprzedazRzeczyCheck";
            this.sprzedazRzeczyCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.sprzedazRzeczyCheck;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // zagranicaCheck
            // 
            this.zagranicaCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.zagranicaCheck.Properties.Appearance.Options.UseFont = true;
            this.zagranicaCheck.Properties.Caption = "Przychody uzyskane za granicą (załącznik PIT/ZG)";
            this.zagranicaCheck.StyleController = this.layoutControl6;
            this.zagranicaCheck.CheckedChanged += new System.EventHandler(this.NajemCheck_CheckedChanged);
            this.zagranicaCheck.Location = new System.Drawing.Point(12, 148);
            this.zagranicaCheck.Name = "zagranicaCheck";
            this.zagranicaCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.zagranicaCheck;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // maloletnieCheck
            // 
            this.maloletnieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.maloletnieCheck.Properties.Appearance.Options.UseFont = true;
            this.maloletnieCheck.Properties.Caption = "Dochody małoletnich dzieci (załącznik PIT/M)";
            this.maloletnieCheck.StyleController = this.layoutControl6;
            this.maloletnieCheck.CheckedChanged += new System.EventHandler(this.NajemCheck_CheckedChanged);
            this.maloletnieCheck.Location = new System.Drawing.Point(12, 178);
            this.maloletnieCheck.Name = "maloletnieCheck";
            this.maloletnieCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.maloletnieCheck;
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem33,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem79,
            this.emptySpaceItem6});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // zagranicaPage
            // 
            this.zagranicaPage.Controls.Add(this.layoutControl9);
            this.zagranicaPage.DescriptionText = "Dochody uzyskane poza granicami Polski";
            this.zagranicaPage.Name = "zagranicaPage";
            this.zagranicaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.ZagranicaNieCheck_CheckedChanged);
            this.zagranicaPage.Size = new System.Drawing.Size(724, 460);
            this.zagranicaPage.Text = "Przychody zagraniczne";
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.label9);
            this.layoutControl9.Controls.Add(this.lineSeparator8);
            this.layoutControl9.Controls.Add(this.zagranicaTakCheck);
            this.layoutControl9.Controls.Add(this.helpItem24);
            this.layoutControl9.Controls.Add(this.zagranicaNieCheck);
            this.layoutControl9.Controls.Add(this.helpItem25);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControl9.Size = new System.Drawing.Size(724, 460);
            this.layoutControl9.TabIndex = 0;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label9.Appearance.Options.UseFont = true;
            this.label9.Appearance.Options.UseForeColor = true;
            this.label9.StyleController = this.layoutControl9;
            this.label9.Text = "CZY UZYSKAŁEŚ PRZYCHODY ZA GRANICĄ?";
            this.label9.Location = new System.Drawing.Point(12, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.label9;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // lineSeparator8
            // 
            this.lineSeparator8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator8.LineThickness = 1;
            this.lineSeparator8.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator8.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator8.Name = "lineSeparator8";
            this.lineSeparator8.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.lineSeparator8;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // zagranicaTakCheck
            // 
            this.zagranicaTakCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.zagranicaTakCheck.Properties.Appearance.Options.UseFont = true;
            this.zagranicaTakCheck.Properties.Caption = "Tak (załącznik PIT/ZG)";
            this.zagranicaTakCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.zagranicaTakCheck.Properties.RadioGroupIndex = 2;
            this.zagranicaTakCheck.StyleController = this.layoutControl9;
            this.zagranicaTakCheck.CheckedChanged += new System.EventHandler(this.ZagranicaNieCheck_CheckedChanged);
            this.zagranicaTakCheck.Location = new System.Drawing.Point(12, 58);
            this.zagranicaTakCheck.Name = "zagranicaTakCheck";
            this.zagranicaTakCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.zagranicaTakCheck;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // helpItem24
            // 
            this.helpItem24.HelpText = "Załącznik PIT/ZG wypełnia się dla każdego państwa, w którym uzyskano dochody.";
            this.helpItem24.Location = new System.Drawing.Point(682, 60);
            this.helpItem24.Name = "helpItem24";
            this.helpItem24.Size = new System.Drawing.Size(22, 22);
            this.helpItem24.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.helpItem24;
            this.layoutControlItem49.Location = new System.Drawing.Point(666, 46);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // zagranicaNieCheck
            // 
            this.zagranicaNieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.zagranicaNieCheck.Properties.Appearance.Options.UseFont = true;
            this.zagranicaNieCheck.Properties.Caption = "Nie";
            this.zagranicaNieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.zagranicaNieCheck.Properties.RadioGroupIndex = 2;
            this.zagranicaNieCheck.StyleController = this.layoutControl9;
            this.zagranicaNieCheck.CheckedChanged += new System.EventHandler(this.ZagranicaNieCheck_CheckedChanged);
            this.zagranicaNieCheck.Location = new System.Drawing.Point(12, 88);
            this.zagranicaNieCheck.Name = "zagranicaNieCheck";
            this.zagranicaNieCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.zagranicaNieCheck;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // helpItem25
            // 
            this.helpItem25.HelpText = "Wszystkie przychody uzyskano w Polsce.";
            this.helpItem25.Location = new System.Drawing.Point(682, 90);
            this.helpItem25.Name = "helpItem25";
            this.helpItem25.Size = new System.Drawing.Size(22, 22);
            this.helpItem25.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.helpItem25;
            this.layoutControlItem51.Location = new System.Drawing.Point(666, 76);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 106);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.emptySpaceItem7});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // maloletniePage
            // 
            this.maloletniePage.Controls.Add(this.layoutControl11);
            this.maloletniePage.DescriptionText = "Doliczenie dochodów dzieci";
            this.maloletniePage.Name = "maloletniePage";
            this.maloletniePage.Size = new System.Drawing.Size(724, 460);
            this.maloletniePage.Text = "Dochody małoletnich dzieci";
            this.maloletniePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.MaloletniePage_PageValidating);
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.label13);
            this.layoutControl11.Controls.Add(this.lineSeparator11);
            this.layoutControl11.Controls.Add(this.pitMTakCheck);
            this.layoutControl11.Controls.Add(this.pitMNieCheck);
            this.layoutControl11.Controls.Add(this.pictureEdit2);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(724, 460);
            this.layoutControl11.TabIndex = 0;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // label13
            // 
            this.label13.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label13.Appearance.Options.UseFont = true;
            this.label13.Appearance.Options.UseForeColor = true;
            this.label13.StyleController = this.layoutControl11;
            this.label13.Text = "CZY DOLICZASZ DOCHODY MAŁOLETNICH DZIECI?";
            this.label13.Location = new System.Drawing.Point(12, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.label13;
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // lineSeparator11
            // 
            this.lineSeparator11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator11.LineThickness = 1;
            this.lineSeparator11.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator11.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator11.Name = "lineSeparator11";
            this.lineSeparator11.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.lineSeparator11;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            // 
            // pitMTakCheck
            // 
            this.pitMTakCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitMTakCheck.Properties.Appearance.Options.UseFont = true;
            this.pitMTakCheck.Properties.Caption = "Tak (załącznik PIT/M)";
            this.pitMTakCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitMTakCheck.Properties.RadioGroupIndex = 3;
            this.pitMTakCheck.StyleController = this.layoutControl11;
            this.pitMTakCheck.Location = new System.Drawing.Point(12, 58);
            this.pitMTakCheck.Name = "pitMTakCheck";
            this.pitMTakCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.pitMTakCheck;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // pitMNieCheck
            // 
            this.pitMNieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitMNieCheck.Properties.Appearance.Options.UseFont = true;
            this.pitMNieCheck.Properties.Caption = "Nie";
            this.pitMNieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitMNieCheck.Properties.RadioGroupIndex = 3;
            this.pitMNieCheck.StyleController = this.layoutControl11;
            this.pitMNieCheck.Location = new System.Drawing.Point(12, 88);
            this.pitMNieCheck.Name = "pitMNieCheck";
            this.pitMNieCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.pitMNieCheck;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Location = new System.Drawing.Point(12, 118);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new System.Drawing.Size(696, 116);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.pictureEdit2;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(700, 120);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 226);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 236);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem42,
            this.layoutControlItem41,
            this.layoutControlItem43,
            this.emptySpaceItem2,
            this.emptySpaceItem11});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // pitBRPage
            // 
            this.pitBRPage.Controls.Add(this.layoutControl5);
            this.pitBRPage.DescriptionText = "Ulga badawczo-rozwojowa i załącznik PIT/DS";
            this.pitBRPage.Name = "pitBRPage";
            this.pitBRPage.Size = new System.Drawing.Size(724, 460);
            this.pitBRPage.Text = "Ulgi w działalności";
            this.pitBRPage.PageInit += new System.EventHandler(this.PitBRPage_PageInit);
            this.pitBRPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitBRPage_PageValidating);
            this.pitBRPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitDSNieCheck_CheckedChanged);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.label10);
            this.layoutControl5.Controls.Add(this.lineSeparator9);
            this.layoutControl5.Controls.Add(this.pitBrTakCheck);
            this.layoutControl5.Controls.Add(this.pitBrNieCheck);
            this.layoutControl5.Controls.Add(this.lineSeparator12);
            this.layoutControl5.Controls.Add(this.label14);
            this.layoutControl5.Controls.Add(this.pitDSTakCheck);
            this.layoutControl5.Controls.Add(this.pitDSNieCheck);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(724, 460);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label10.Appearance.Options.UseFont = true;
            this.label10.Appearance.Options.UseForeColor = true;
            this.label10.StyleController = this.layoutControl5;
            this.label10.Text = "CZY KORZYSTASZ Z ULGI BADAWCZO-ROZWOJOWEJ?";
            this.label10.Location = new System.Drawing.Point(12, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.label10;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // lineSeparator9
            // 
            this.lineSeparator9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator9.LineThickness = 1;
            this.lineSeparator9.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator9.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator9.Name = "lineSeparator9";
            this.lineSeparator9.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.lineSeparator9;
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // pitBrTakCheck
            // 
            this.pitBrTakCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitBrTakCheck.Properties.Appearance.Options.UseFont = true;
            this.pitBrTakCheck.Properties.Caption = "Tak (załącznik PIT/BR)";
            this.pitBrTakCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitBrTakCheck.Properties.RadioGroupIndex = 4;
            this.pitBrTakCheck.StyleController = this.layoutControl5;
            this.pitBrTakCheck.Location = new System.Drawing.Point(12, 58);
            this.pitBrTakCheck.Name = "pitBrTakCheck";
            this.pitBrTakCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.pitBrTakCheck;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // pitBrNieCheck
            // 
            this.pitBrNieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitBrNieCheck.Properties.Appearance.Options.UseFont = true;
            this.pitBrNieCheck.Properties.Caption = "Nie";
            this.pitBrNieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitBrNieCheck.Properties.RadioGroupIndex = 4;
            this.pitBrNieCheck.StyleController = this.layoutControl5;
            this.pitBrNieCheck.Location = new System.Drawing.Point(12, 88);
            this.pitBrNieCheck.Name = "pitBrNieCheck";
            this.pitBrNieCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.pitBrNieCheck;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // lineSeparator12
            // 
            this.lineSeparator12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator12.LineThickness = 1;
            this.lineSeparator12.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator12.Location = new System.Drawing.Point(12, 118);
            this.lineSeparator12.Name = "lineSeparator12";
            this.lineSeparator12.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.lineSeparator12;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.label14.Appearance.Options.UseFont = true;
            this.label14.StyleController = this.layoutControl5;
            this.label14.Text = "CZY DOŁĄCZASZ ZAŁĄCZNIK PIT/DS?";
            this.label14.Location = new System.Drawing.Point(12, 134);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.label14;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            // 
            // pitDSTakCheck
            // 
            this.pitDSTakCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitDSTakCheck.Properties.Appearance.Options.UseFont = true;
            this.pitDSTakCheck.Properties.Caption = "Tak (załącznik PIT/DS)";
            this.pitDSTakCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitDSTakCheck.Properties.RadioGroupIndex = 5;
            this.pitDSTakCheck.StyleController = this.layoutControl5;
            this.pitDSTakCheck.CheckedChanged += new System.EventHandler(this.PitDSNieCheck_CheckedChanged);
            this.pitDSTakCheck.Location = new System.Drawing.Point(12, 164);
            this.pitDSTakCheck.Name = "pitDSTakCheck";
            this.pitDSTakCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.pitDSTakCheck;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            // 
            // pitDSNieCheck
            // 
            this.pitDSNieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitDSNieCheck.Properties.Appearance.Options.UseFont = true;
            this.pitDSNieCheck.Properties.Caption = "Nie";
            this.pitDSNieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitDSNieCheck.Properties.RadioGroupIndex = 5;
            this.pitDSNieCheck.StyleController = this.layoutControl5;
            this.pitDSNieCheck.CheckedChanged += new System.EventHandler(this.PitDSNieCheck_CheckedChanged);
            this.pitDSNieCheck.Location = new System.Drawing.Point(12, 194);
            this.pitDSNieCheck.Name = "pitDSNieCheck";
            this.pitDSNieCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.pitDSNieCheck;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 212);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 222);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem78,
            this.emptySpaceItem8,
            this.emptySpaceItem12});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // sposobRozliczeniaPage
            // 
            this.sposobRozliczeniaPage.Controls.Add(this.layoutControl2);
            this.sposobRozliczeniaPage.DescriptionText = "Wybierz sposób opodatkowania dochodów";
            this.sposobRozliczeniaPage.Name = "sposobRozliczeniaPage";
            this.sposobRozliczeniaPage.Size = new System.Drawing.Size(724, 460);
            this.sposobRozliczeniaPage.Text = "Sposób rozliczenia";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.label5);
            this.layoutControl2.Controls.Add(this.lineSeparator4);
            this.layoutControl2.Controls.Add(this.srIndywidualnieCheck);
            this.layoutControl2.Controls.Add(this.helpItem5);
            this.layoutControl2.Controls.Add(this.srZMalzonkiemCheck);
            this.layoutControl2.Controls.Add(this.helpItem6);
            this.layoutControl2.Controls.Add(this.srZmarlyMalzonekCheck);
            this.layoutControl2.Controls.Add(this.helpItem7);
            this.layoutControl2.Controls.Add(this.srSamotnieCheck);
            this.layoutControl2.Controls.Add(this.helpItem8);
            this.layoutControl2.Controls.Add(this.lineSeparator1);
            this.layoutControl2.Controls.Add(this.opcjeDodatkowePodatnikCheck);
            this.layoutControl2.Controls.Add(this.helpItem9);
            this.layoutControl2.Controls.Add(this.opcjeDodatkoweMalzonekCheck);
            this.layoutControl2.Controls.Add(this.helpItem10);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(724, 460);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label5.Appearance.Options.UseFont = true;
            this.label5.Appearance.Options.UseForeColor = true;
            this.label5.StyleController = this.layoutControl2;
            this.label5.Text = "JAK CHCESZ SIĘ ROZLICZYĆ?";
            this.label5.Location = new System.Drawing.Point(12, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.label5;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // lineSeparator4
            // 
            this.lineSeparator4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator4.LineThickness = 1;
            this.lineSeparator4.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator4.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator4.Name = "lineSeparator4";
            this.lineSeparator4.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.lineSeparator4;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // srIndywidualnieCheck
            // 
            this.srIndywidualnieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.srIndywidualnieCheck.Properties.Appearance.Options.UseFont = true;
            this.srIndywidualnieCheck.Properties.Caption = "Indywidualnie";
            this.srIndywidualnieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.srIndywidualnieCheck.Properties.RadioGroupIndex = 6;
            this.srIndywidualnieCheck.StyleController = this.layoutControl2;
            this.srIndywidualnieCheck.CheckedChanged += new System.EventHandler(this.SrIndywidualnieCheck_CheckedChanged);
            this.srIndywidualnieCheck.Location = new System.Drawing.Point(12, 58);
            this.srIndywidualnieCheck.Name = "srIndywidualnieCheck";
            this.srIndywidualnieCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.srIndywidualnieCheck;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // helpItem5
            // 
            this.helpItem5.HelpText = "Rozliczasz tylko własne dochody.";
            this.helpItem5.Location = new System.Drawing.Point(682, 60);
            this.helpItem5.Name = "helpItem5";
            this.helpItem5.Size = new System.Drawing.Size(22, 22);
            this.helpItem5.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.helpItem5;
            this.layoutControlItem16.Location = new System.Drawing.Point(666, 46);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // srZMalzonkiemCheck
            // 
            this.srZMalzonkiemCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.srZMalzonkiemCheck.Properties.Appearance.Options.UseFont = true;
            this.srZMalzonkiemCheck.Properties.Caption = "Wspólnie z małżonkiem";
            this.srZMalzonkiemCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.srZMalzonkiemCheck.Properties.RadioGroupIndex = 6;
            this.srZMalzonkiemCheck.StyleController = this.layoutControl2;
            this.srZMalzonkiemCheck.CheckedChanged += new System.EventHandler(this.SrIndywidualnieCheck_CheckedChanged);
            this.srZMalzonkiemCheck.Location = new System.Drawing.Point(12, 88);
            this.srZMalzonkiemCheck.Name = "srZMalzonkiemCheck";
            this.srZMalzonkiemCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.srZMalzonkiemCheck;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // helpItem6
            // 
            this.helpItem6.HelpText = "Małżonkowie pozostający przez cały rok we wspólności majątkowej mogą rozliczyć się wspólnie; podatek liczy się od połowy ich łącznych dochodów.";
            this.helpItem6.Location = new System.Drawing.Point(682, 90);
            this.helpItem6.Name = "helpItem6";
            this.helpItem6.Size = new System.Drawing.Size(22, 22);
            this.helpItem6.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.helpItem6;
            this.layoutControlItem17.Location = new System.Drawing.Point(666, 76);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // srZmarlyMalzonekCheck
            // 
            this.srZmarlyMalzonekCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.srZmarlyMalzonekCheck.Properties.Appearance.Options.UseFont = true;
            this.srZmarlyMalzonekCheck.Properties.Caption = "Wspólnie ze zmarłym małżonkiem";
            this.srZmarlyMalzonekCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.srZmarlyMalzonekCheck.Properties.RadioGroupIndex = 6;
            this.srZmarlyMalzonekCheck.StyleController = this.layoutControl2;
            this.srZmarlyMalzonekCheck.CheckedChanged += new System.EventHandler(this.SrIndywidualnieCheck_CheckedChanged);
            this.srZmarlyMalzonekCheck.Location = new System.Drawing.Point(12, 118);
            this.srZmarlyMalzonekCheck.Name = "srZmarlyMalzonekCheck";
            this.srZmarlyMalzonekCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.srZmarlyMalzonekCheck;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // helpItem7
            // 
            this.helpItem7.HelpText = "Wdowa lub wdowiec może rozliczyć się wspólnie z małżonkiem zmarłym w roku podatkowym lub po jego zakończeniu.";
            this.helpItem7.Location = new System.Drawing.Point(682, 120);
            this.helpItem7.Name = "helpItem7";
            this.helpItem7.Size = new System.Drawing.Size(22, 22);
            this.helpItem7.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.helpItem7;
            this.layoutControlItem18.Location = new System.Drawing.Point(666, 106);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // srSamotnieCheck
            // 
            this.srSamotnieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.srSamotnieCheck.Properties.Appearance.Options.UseFont = true;
            this.srSamotnieCheck.Properties.Caption = "Jako osoba samotnie wychowująca dzieci";
            this.srSamotnieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.srSamotnieCheck.Properties.RadioGroupIndex = 6;
            this.srSamotnieCheck.StyleController = this.layoutControl2;
            this.srSamotnieCheck.CheckedChanged += new System.EventHandler(this.SrIndywidualnieCheck_CheckedChanged);
            this.srSamotnieCheck.Location = new System.Drawing.Point(12, 148);
            this.srSamotnieCheck.Name = "srSamotnieCheck";
            this.srSamotnieCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.srSamotnieCheck;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // helpItem8
            // 
            this.helpItem8.HelpText = "Osoba samotnie wychowująca małoletnie dziecko (lub pobierające zasiłek pielęgnacyjny, lub uczące się do 25 lat) liczy podatek od połowy swoich dochodów.";
            this.helpItem8.Location = new System.Drawing.Point(682, 150);
            this.helpItem8.Name = "helpItem8";
            this.helpItem8.Size = new System.Drawing.Size(22, 22);
            this.helpItem8.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.helpItem8;
            this.layoutControlItem19.Location = new System.Drawing.Point(666, 136);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator1.LineThickness = 1;
            this.lineSeparator1.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator1.Location = new System.Drawing.Point(12, 178);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lineSeparator1;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // opcjeDodatkowePodatnikCheck
            // 
            this.opcjeDodatkowePodatnikCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.opcjeDodatkowePodatnikCheck.Properties.Appearance.Options.UseFont = true;
            this.opcjeDodatkowePodatnikCheck.Properties.Caption = "Dodatkowe opcje rozliczenia – podatnik";
            this.opcjeDodatkowePodatnikCheck.StyleController = this.layoutControl2;
            this.opcjeDodatkowePodatnikCheck.Location = new System.Drawing.Point(12, 194);
            this.opcjeDodatkowePodatnikCheck.Name = "opcjeDodatkowePodatnikCheck";
            this.opcjeDodatkowePodatnikCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.opcjeDodatkowePodatnikCheck;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // helpItem9
            // 
            this.helpItem9.HelpText = "Zaznacz, jeśli dla podatnika mają zostać zastosowane dodatkowe opcje rozliczenia formularza.";
            this.helpItem9.Location = new System.Drawing.Point(682, 196);
            this.helpItem9.Name = "helpItem9";
            this.helpItem9.Size = new System.Drawing.Size(22, 22);
            this.helpItem9.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.helpItem9;
            this.layoutControlItem20.Location = new System.Drawing.Point(666, 182);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // opcjeDodatkoweMalzonekCheck
            // 
            this.opcjeDodatkoweMalzonekCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.opcjeDodatkoweMalzonekCheck.Properties.Appearance.Options.UseFont = true;
            this.opcjeDodatkoweMalzonekCheck.Properties.Caption = "Dodatkowe opcje rozliczenia – małżonek";
            this.opcjeDodatkoweMalzonekCheck.StyleController = this.layoutControl2;
            this.opcjeDodatkoweMalzonekCheck.Location = new System.Drawing.Point(12, 224);
            this.opcjeDodatkoweMalzonekCheck.Name = "opcjeDodatkoweMalzonekCheck";
            this.opcjeDodatkoweMalzonekCheck.Size = new System.Drawing.Size(662, 26);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.opcjeDodatkoweMalzonekCheck;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 212);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(666, 30);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // helpItem10
            // 
            this.helpItem10.HelpText = "Zaznacz, jeśli dla małżonka mają zostać zastosowane dodatkowe opcje rozliczenia formularza.";
            this.helpItem10.Location = new System.Drawing.Point(682, 226);
            this.helpItem10.Name = "helpItem10";
            this.helpItem10.Size = new System.Drawing.Size(22, 22);
            this.helpItem10.ItemClickEvent += new System.EventHandler(this.HelpItem_ItemClickEvent);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.helpItem10;
            this.layoutControlItem21.Location = new System.Drawing.Point(666, 212);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(34, 30);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 242);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem9,
            this.layoutControlItem16,
            this.layoutControlItem10,
            this.layoutControlItem17,
            this.layoutControlItem11,
            this.layoutControlItem18,
            this.layoutControlItem12,
            this.layoutControlItem19,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem20,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // odlcizeniaPodatkowePage
            // 
            this.odlcizeniaPodatkowePage.Controls.Add(this.layoutControl7);
            this.odlcizeniaPodatkowePage.DescriptionText = "Odliczenia od dochodu i od podatku";
            this.odlcizeniaPodatkowePage.Name = "odlcizeniaPodatkowePage";
            this.odlcizeniaPodatkowePage.Size = new System.Drawing.Size(724, 460);
            this.odlcizeniaPodatkowePage.Text = "Ulgi i odliczenia";
            this.odlcizeniaPodatkowePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdlcizeniaPodatkowePage_PageValidating);
            this.odlcizeniaPodatkowePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitDNiecheck_CheckedChanged);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.label11);
            this.layoutControl7.Controls.Add(this.lineSeparator10);
            this.layoutControl7.Controls.Add(this.pitOTakCheck);
            this.layoutControl7.Controls.Add(this.pitONieCheck);
            this.layoutControl7.Controls.Add(this.label12);
            this.layoutControl7.Controls.Add(this.pitDTakCheck);
            this.layoutControl7.Controls.Add(this.pitDNiecheck);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(724, 460);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label11.Appearance.Options.UseFont = true;
            this.label11.Appearance.Options.UseForeColor = true;
            this.label11.StyleController = this.layoutControl7;
            this.label11.Text = "CZY KORZYSTASZ Z ULG I ODLICZEŃ?";
            this.label11.Location = new System.Drawing.Point(12, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.label11;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // lineSeparator10
            // 
            this.lineSeparator10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator10.LineThickness = 1;
            this.lineSeparator10.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator10.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator10.Name = "lineSeparator10";
            this.lineSeparator10.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.lineSeparator10;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // pitOTakCheck
            // 
            this.pitOTakCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitOTakCheck.Properties.Appearance.Options.UseFont = true;
            this.pitOTakCheck.Properties.Caption = "Tak, np. ulga na dzieci, internet, darowizny (załącznik PIT/O)";
            this.pitOTakCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitOTakCheck.Properties.RadioGroupIndex = 7;
            this.pitOTakCheck.StyleController = this.layoutControl7;
            this.pitOTakCheck.Location = new System.Drawing.Point(12, 58);
            this.pitOTakCheck.Name = "pitOTakCheck";
            this.pitOTakCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.pitOTakCheck;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // pitONieCheck
            // 
            this.pitONieCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitONieCheck.Properties.Appearance.Options.UseFont = true;
            this.pitONieCheck.Properties.Caption = "Nie";
            this.pitONieCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitONieCheck.Properties.RadioGroupIndex = 7;
            this.pitONieCheck.StyleController = this.layoutControl7;
            this.pitONieCheck.Location = new System.Drawing.Point(12, 88);
            this.pitONieCheck.Name = "pitONieCheck";
            this.pitONieCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.pitONieCheck;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.label12.Appearance.Options.UseFont = true;
            this.label12.StyleController = this.layoutControl7;
            this.label12.Text = "CZY KORZYSTASZ Z ULGI MIESZKANIOWEJ?";
            this.label12.Location = new System.Drawing.Point(12, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.label12;
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            // 
            // pitDTakCheck
            // 
            this.pitDTakCheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitDTakCheck.Properties.Appearance.Options.UseFont = true;
            this.pitDTakCheck.Properties.Caption = "Tak (załącznik PIT/D)";
            this.pitDTakCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitDTakCheck.Properties.RadioGroupIndex = 8;
            this.pitDTakCheck.StyleController = this.layoutControl7;
            this.pitDTakCheck.CheckedChanged += new System.EventHandler(this.PitDNiecheck_CheckedChanged);
            this.pitDTakCheck.Location = new System.Drawing.Point(12, 148);
            this.pitDTakCheck.Name = "pitDTakCheck";
            this.pitDTakCheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.pitDTakCheck;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // pitDNiecheck
            // 
            this.pitDNiecheck.Properties.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.pitDNiecheck.Properties.Appearance.Options.UseFont = true;
            this.pitDNiecheck.Properties.Caption = "Nie";
            this.pitDNiecheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.pitDNiecheck.Properties.RadioGroupIndex = 8;
            this.pitDNiecheck.StyleController = this.layoutControl7;
            this.pitDNiecheck.CheckedChanged += new System.EventHandler(this.PitDNiecheck_CheckedChanged);
            this.pitDNiecheck.Location = new System.Drawing.Point(12, 178);
            this.pitDNiecheck.Name = "pitDNiecheck";
            this.pitDNiecheck.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.pitDNiecheck;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 206);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem72,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.emptySpaceItem9,
            this.emptySpaceItem10});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.layoutControl10);
            this.completionWizardPage1.DescriptionText = "Formularze, które zostaną utworzone";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(724, 460);
            this.completionWizardPage1.Text = "Podsumowanie";
            this.completionWizardPage1.PageInit += new System.EventHandler(this.CompletionWizardPage1_PageInit);
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.label1);
            this.layoutControl10.Controls.Add(this.lineSeparator2);
            this.layoutControl10.Controls.Add(this.mainPitLogo);
            this.layoutControl10.Controls.Add(this.label2);
            this.layoutControl10.Controls.Add(this.zalacznikiList);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControl10.Size = new System.Drawing.Size(724, 460);
            this.layoutControl10.TabIndex = 0;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.StyleController = this.layoutControl10;
            this.label1.Text = "TWÓJ FORMULARZ";
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.label1;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.lineSeparator2.LineThickness = 1;
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(0);
            this.lineSeparator2.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(696, 12);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.lineSeparator2;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(700, 16);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // mainPitLogo
            // 
            this.mainPitLogo.Properties.ReadOnly = true;
            this.mainPitLogo.Properties.ShowMenu = false;
            this.mainPitLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.mainPitLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainPitLogo.Location = new System.Drawing.Point(12, 58);
            this.mainPitLogo.Name = "mainPitLogo";
            this.mainPitLogo.Size = new System.Drawing.Size(696, 86);
            // 
            // pitNamelayoutControlItem
            // 
            this.pitNamelayoutControlItem.Control = this.mainPitLogo;
            this.pitNamelayoutControlItem.Location = new System.Drawing.Point(0, 46);
            this.pitNamelayoutControlItem.Name = "pitNamelayoutControlItem";
            this.pitNamelayoutControlItem.Size = new System.Drawing.Size(700, 90);
            this.pitNamelayoutControlItem.Text = "PIT";
            this.pitNamelayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.pitNamelayoutControlItem.TextToControlDistance = 12;
            this.pitNamelayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold);
            this.pitNamelayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.pitNamelayoutControlItem.TextSize = new System.Drawing.Size(120, 26);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.label2.Appearance.Options.UseFont = true;
            this.label2.StyleController = this.layoutControl10;
            this.label2.Text = "ZAŁĄCZNIKI:";
            this.label2.Location = new System.Drawing.Point(12, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(696, 26);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.label2;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(700, 30);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // zalacznikiList
            // 
            this.zalacznikiList.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F);
            this.zalacznikiList.Appearance.Options.UseFont = true;
            this.zalacznikiList.ImageList = this.imageCollection1;
            this.zalacznikiList.StyleController = this.layoutControl10;
            this.zalacznikiList.Location = new System.Drawing.Point(12, 178);
            this.zalacznikiList.Name = "zalacznikiList";
            this.zalacznikiList.Size = new System.Drawing.Size(696, 196);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.zalacznikiList;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(700, 200);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 366);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 376);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(700, 10);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem55,
            this.pitNamelayoutControlItem,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.emptySpaceItem13,
            this.emptySpaceItem14});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(724, 440);
            this.layoutControlGroup10.TextVisible = false;
            this.dzialalnoscGospPytaniaPage.Visible = false;
            this.pit28Page.Visible = false;
            this.brakDzialalnosciPage.Visible = false;
            this.zagranicaPage.Visible = false;
            this.maloletniePage.Visible = false;
            this.pitBRPage.Visible = false;
            this.sposobRozliczeniaPage.Visible = false;
            this.odlcizeniaPodatkowePage.Visible = false;
            this.zagranicaNieCheck.Checked = true;
            this.pitMNieCheck.Checked = true;
            this.pitBrNieCheck.Checked = true;
            this.pitDSNieCheck.Checked = true;
            this.pitONieCheck.Checked = true;
            this.pitDNiecheck.Checked = true;
            this.srIndywidualnieCheck.Checked = true;
            // 
            // AsystentDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "AsystentDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asystent wyboru formularza";
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pityImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie1Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie2Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie3Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie4Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pytanie5Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ryczaltCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liniowy19Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zadneDzialGospCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przedsWSpadkuCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pit28aCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pit28bCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pit37Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.najemCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprzedazRzeczyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zagranicaCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maloletnieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zagranicaTakCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zagranicaNieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitMTakCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitMNieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitBrTakCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitBrNieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDSTakCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDSNieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srIndywidualnieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srZMalzonkiemCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srZmarlyMalzonekCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srSamotnieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcjeDodatkowePodatnikCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcjeDodatkoweMalzonekCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitOTakCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitONieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDTakCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitDNiecheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitNamelayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPitLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.pytaniaPage.ResumeLayout(false);
            this.layoutControl4.ResumeLayout(false);
            this.dzialalnoscGospPytaniaPage.ResumeLayout(false);
            this.layoutControl3.ResumeLayout(false);
            this.pit28Page.ResumeLayout(false);
            this.layoutControl6.ResumeLayout(false);
            this.brakDzialalnosciPage.ResumeLayout(false);
            this.layoutControl9.ResumeLayout(false);
            this.zagranicaPage.ResumeLayout(false);
            this.layoutControl11.ResumeLayout(false);
            this.maloletniePage.ResumeLayout(false);
            this.layoutControl5.ResumeLayout(false);
            this.pitBRPage.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.sposobRozliczeniaPage.ResumeLayout(false);
            this.layoutControl7.ResumeLayout(false);
            this.odlcizeniaPodatkowePage.ResumeLayout(false);
            this.layoutControl10.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            this.wizardControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
