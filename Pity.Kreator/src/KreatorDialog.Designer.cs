using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Pit.Types;

namespace Pity.Kreator
{
    partial class KreatorDialog
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A PIT/O is needed when reliefs are claimed (the quick path's check box or the
        /// "other deductions" answer).
        /// </summary>
        private void InneOdliczeniaCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            if (inneOdliczeniaTakCheck.Checked || ulgiCheck.Checked) kreator.AddAttachment(DocType.PitO, true, 1);
            else kreator.RemoveAttachment(DocType.PitO, true);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kreatorWizard = new Pit.Controls.PitWizardControl();
            this.wizardPage1 = new WizardPage();
            this.wizardPage2 = new WizardPage();
            this.pitDpitOQuestionPage = new WizardPage();
            this.dochodyZagranicaPage = new WizardPage();
            this.finishPage = new WizardPage();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);

            // wizardPage1: filing, settling method, quick path
            this.label1 = new Pit.Controls.Label { Text = "Rodzaj zeznania", AutoSize = true };
            this.lineSeparator1 = new Pit.Controls.LineSeparator { Size = new Size(600, 2) };
            this.zlozenieZeznaniaCheck = Radio("złożenie zeznania", 1, true);
            this.korektaZeznaniaCheck = Radio("korekta zeznania", 1, false);
            this.label2 = new Pit.Controls.Label { Text = "Sposób rozliczenia", AutoSize = true };
            this.lineSeparator2 = new Pit.Controls.LineSeparator { Size = new Size(600, 2) };
            this.srIndywidualnieCheck = Radio("indywidualnie", 2, true);
            this.srZMalzonkiemCheck = Radio("wspólnie z małżonkiem", 2, false);
            this.srZZmarlymMalzCheck = Radio("wspólnie ze zmarłym małżonkiem", 2, false);
            this.srSamotnieCheck = Radio("w sposób przewidziany dla osób samotnie wychowujących dzieci", 2, false);
            this.label3 = new Pit.Controls.Label { Text = "Ulgi i odliczenia przysługują", AutoSize = true };
            this.opcjaPodatnikEdit = new CheckEdit { Text = "podatnikowi", AutoSize = true, Checked = true };
            this.opcjaMalzonekEdit = new CheckEdit { Text = "małżonkowi", AutoSize = true, Enabled = false };
            this.panelControl1 = new PanelControl { Size = new Size(600, 56) };
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl { Size = new Size(620, 64) };
            this.layoutControlGroup7 = this.layoutControl4.Root;
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl4, this.panelControl1)
            {
                Name = "layoutControlItem33",
                TextVisible = false,
                Location = new Point(0, 0),
                Size = new Size(600, 56),
                Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never
            };
            this.label4 = new Pit.Controls.Label { Text = "Szybkie rozliczenie (tylko PIT-37)", AutoSize = true };
            this.checkEdit1 = new CheckEdit { Text = "mam wyłącznie przychody ze stosunku pracy lub umów zlecenia (PIT-11)", AutoSize = true };
            this.checkEdit2 = new CheckEdit { Text = "mam wyłącznie emeryturę lub rentę (PIT-40A/11A)", AutoSize = true };
            this.ulgiCheck = new CheckEdit { Text = "korzystam z ulg (PIT/O)", AutoSize = true, Enabled = false };

            FlowLayoutPanel opcje = Grupa(false, this.opcjaPodatnikEdit, this.opcjaMalzonekEdit);
            opcje.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(this.label3);
            this.label3.Location = new Point(0, 4);
            opcje.Location = new Point(0, 24);
            opcje.Dock = DockStyle.None;
            this.panelControl1.Controls.Add(opcje);
            this.wizardPage1.Text = "Sposób rozliczenia";
            this.wizardPage1.Controls.Add(Strona(this.label1, this.lineSeparator1,
                Grupa(false, this.zlozenieZeznaniaCheck, this.korektaZeznaniaCheck),
                this.label2, this.lineSeparator2,
                Grupa(true, this.srIndywidualnieCheck, this.srZMalzonkiemCheck, this.srZZmarlymMalzCheck, this.srSamotnieCheck),
                this.layoutControl4,
                this.label4, this.checkEdit1, this.checkEdit2, this.ulgiCheck));

            // wizardPage2: income sources and extra questions
            this.label5 = new Pit.Controls.Label { Text = "Zaznacz rodzaj uzyskanych dochodów", AutoSize = true };
            this.lineSeparator4 = new Pit.Controls.LineSeparator { Size = new Size(600, 2) };
            this.zrodla1Check = Radio("działalność gospodarcza opodatkowana ryczałtem od przychodów ewidencjonowanych", 3, false);
            this.zrodla2Check = Radio("działalność gospodarcza opodatkowana według skali i inne źródła", 3, false);
            this.zrodla3Check = Radio("działalność gospodarcza opodatkowana podatkiem liniowym", 3, false);
            this.zrodla4Check = Radio("kapitały pieniężne, sprzedaż papierów wartościowych i udziałów", 3, false);
            this.zrodla5Check = Radio("odpłatne zbycie nieruchomości lub praw", 3, false);
            this.zrodla6Check = Radio("wynagrodzenia, emerytury, renty, umowy zlecenia i o dzieło", 3, false);
            this.pytaniaDodatkowePanel = new PanelControl { Size = new Size(600, 210) };
            this.pit36zalBPanel = new PanelControl { Size = new Size(600, 60), Visible = false };
            this.labelControl7 = new LabelControl { Text = "Kto uzyskiwał dochody z działalności gospodarczej?", AutoSize = true, Location = new Point(0, 4) };
            this.pit36zalBPodCheck = new CheckEdit { Text = "podatnik", AutoSize = true, Location = new Point(8, 28), Enabled = false };
            this.pit36zalBMalCheck = new CheckEdit { Text = "małżonek", AutoSize = true, Location = new Point(120, 28), Enabled = false };
            this.pit36zalBPanel.Controls.AddRange(new Control[] { this.labelControl7, this.pit36zalBPodCheck, this.pit36zalBMalCheck });
            this.wizardPage2.Text = "Źródła dochodów";
            this.wizardPage2.Controls.Add(Strona(this.label5, this.lineSeparator4,
                Grupa(true, this.zrodla1Check, this.zrodla2Check, this.zrodla3Check, this.zrodla4Check, this.zrodla5Check, this.zrodla6Check),
                this.pit36zalBPanel, this.pytaniaDodatkowePanel));

            // pitDpitOQuestionPage: housing relief (PIT/D, PIT-2K) and other deductions (PIT/O)
            this.label10 = new Pit.Controls.Label { Text = "Czy korzystasz z ulgi budowlanej lub mieszkaniowej (PIT/D)?", AutoSize = true };
            this.budowlaneTakCheck = Radio("tak", 4, false);
            this.budowlaneNieCheck = Radio("nie", 4, true);
            this.pit2kCheck = new CheckEdit { Text = "odliczam również wydatki na oszczędzanie lub kredyt mieszkaniowy (PIT-2K)", AutoSize = true, Enabled = false };
            this.label11 = new Pit.Controls.Label { Text = "Czy korzystasz z innych ulg i odliczeń (PIT/O)?", AutoSize = true };
            this.lineSeparator7 = new Pit.Controls.LineSeparator { Size = new Size(600, 2) };
            this.inneOdliczeniaTakCheck = Radio("tak", 5, false);
            this.inneOdliczeniaNieCheck = Radio("nie", 5, true);
            this.pitDpitOQuestionPage.Text = "Ulgi i odliczenia";
            this.pitDpitOQuestionPage.Controls.Add(Strona(this.label10, Grupa(false, this.budowlaneTakCheck, this.budowlaneNieCheck), this.pit2kCheck,
                this.lineSeparator7, this.label11, Grupa(false, this.inneOdliczeniaTakCheck, this.inneOdliczeniaNieCheck)));

            // dochodyZagranicaPage: foreign income (PIT/ZG)
            this.label6 = new Pit.Controls.Label { Text = "Czy podatnik uzyskał dochody za granicą?", AutoSize = true };
            this.zagranicaPodatnikTakCheck = Radio("tak", 6, false);
            this.zagranicaPodatnikNieCheck = Radio("nie", 6, true);
            this.label8 = new Pit.Controls.Label { Text = "Kraje:", AutoSize = true };
            this.lineSeparator5 = new Pit.Controls.LineSeparator { Size = new Size(600, 2) };
            this.krajeList = new ListBoxControl { Size = new Size(300, 90) };
            this.addKrajButton = new SimpleButton { Text = "Dodaj kraj", Tag = "podatnik", Enabled = false, Size = new Size(100, 26) };
            this.deleteKrajButton = new SimpleButton { Text = "Usuń kraj", Tag = "podatnik", Enabled = false, Size = new Size(100, 26) };
            this.label7 = new Pit.Controls.Label { Text = "Czy małżonek uzyskał dochody za granicą?", AutoSize = true };
            this.zagranicaPMalzonekTakCheck = Radio("tak", 7, false);
            this.zagranicaMalzonekNieCheck = Radio("nie", 7, true);
            this.label9 = new Pit.Controls.Label { Text = "Kraje:", AutoSize = true };
            this.lineSeparator6 = new Pit.Controls.LineSeparator { Size = new Size(600, 2) };
            this.krajeListMalzonek = new ListBoxControl { Size = new Size(300, 90) };
            this.addKrajMButton = new SimpleButton { Text = "Dodaj kraj", Tag = "malzonek", Enabled = false, Size = new Size(100, 26) };
            this.deleteKrajMButton = new SimpleButton { Text = "Usuń kraj", Tag = "malzonek", Enabled = false, Size = new Size(100, 26) };
            this.dochodyZagranicaPage.Text = "Dochody zagraniczne";
            this.dochodyZagranicaPage.Controls.Add(Strona(this.label6, Grupa(false, this.zagranicaPodatnikTakCheck, this.zagranicaPodatnikNieCheck),
                this.label8, Grupa(false, this.krajeList, this.addKrajButton, this.deleteKrajButton),
                this.lineSeparator5, this.label7, Grupa(false, this.zagranicaPMalzonekTakCheck, this.zagranicaMalzonekNieCheck),
                this.label9, Grupa(false, this.krajeListMalzonek, this.addKrajMButton, this.deleteKrajMButton), this.lineSeparator6));

            // finishPage: the chosen forms
            this.labelControl3 = new LabelControl { Text = "Na podstawie udzielonych odpowiedzi zostanie przygotowany zestaw:", AutoSize = true };
            this.labelControl4 = new LabelControl { Text = "Formularz główny:", AutoSize = true };
            this.mainPitLabel = new LabelControl { AutoSize = true, Font = new Font("Open Sans", 11F, FontStyle.Bold) };
            this.attachmentPanel = new Panel { Size = new Size(600, 140) };
            this.labelControl5 = new LabelControl { Text = "Załączniki:", AutoSize = true, Location = new Point(0, 0) };
            this.attachLabel = new LabelControl { AutoSize = true, Location = new Point(0, 22) };
            this.attachmentPanel.Controls.AddRange(new Control[] { this.labelControl5, this.attachLabel });
            this.runKreatorButton = new Pit.Controls.MenuButton { Text = "Wypełnij zestaw z kreatorem", Size = new Size(260, 40), DialogResult = DialogResult.OK };
            this.runEditorButton = new Pit.Controls.MenuButton { Text = "Wypełnij zestaw samodzielnie", Size = new Size(260, 40), DialogResult = DialogResult.Yes };
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.Controls.Add(Strona(this.labelControl3, this.labelControl4, this.mainPitLabel, this.attachmentPanel,
                Grupa(false, this.runKreatorButton, this.runEditorButton)));

            // kreatorWizard
            this.kreatorWizard.Dock = DockStyle.Fill;
            this.kreatorWizard.Name = "kreatorWizard";
            this.kreatorWizard.Controls.Add(this.wizardPage1);
            this.kreatorWizard.Controls.Add(this.wizardPage2);
            this.kreatorWizard.Controls.Add(this.pitDpitOQuestionPage);
            this.kreatorWizard.Controls.Add(this.dochodyZagranicaPage);
            this.kreatorWizard.Controls.Add(this.finishPage);
            this.kreatorWizard.Pages.AddRange(new BaseWizardPage[] {
                this.wizardPage1,
                this.wizardPage2,
                this.pitDpitOQuestionPage,
                this.dochodyZagranicaPage,
                this.finishPage});

            // handlers
            this.Load += new System.EventHandler(this.KreatorDialog_Load);
            this.ulgiCheck.EnabledChanged += new System.EventHandler(this.BezUlgOsobnoCheck_EnabledChanged);
            this.ulgiCheck.CheckedChanged += new System.EventHandler(this.InneOdliczeniaCheck_CheckedChanged);
            this.srIndywidualnieCheck.CheckedChanged += new System.EventHandler(this.IndywRadioGroup_SelectedIndexChanged);
            this.srSamotnieCheck.CheckedChanged += new System.EventHandler(this.IndywRadioGroup_SelectedIndexChanged);
            this.srZMalzonkiemCheck.CheckedChanged += new System.EventHandler(this.IndywRadioGroup_SelectedIndexChanged);
            this.srZZmarlymMalzCheck.CheckedChanged += new System.EventHandler(this.IndywRadioGroup_SelectedIndexChanged);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.CheckEdit1_CheckedChanged);
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.CheckEdit1_CheckedChanged);
            this.wizardPage2.PageInit += new System.EventHandler(this.WizardPage2_PageInit);
            this.wizardPage2.PageValidating += new WizardPageValidatingEventHandler(this.WizardPage2_PageValidating);
            foreach (CheckEdit zrodlo in new[] { this.zrodla1Check, this.zrodla2Check, this.zrodla3Check, this.zrodla4Check, this.zrodla5Check, this.zrodla6Check })
                zrodlo.CheckedChanged += new System.EventHandler(this.Zrodla1Check_CheckedChanged);
            this.pit36zalBPodCheck.CheckedChanged += new System.EventHandler(this.Pit36zalBPodCheck_CheckedChanged);
            this.pit36zalBMalCheck.CheckedChanged += new System.EventHandler(this.Pit36zalBMalCheck_CheckedChanged);
            this.budowlaneTakCheck.CheckedChanged += new System.EventHandler(this.BudowlaneNieCheck_CheckedChanged);
            this.budowlaneNieCheck.CheckedChanged += new System.EventHandler(this.BudowlaneNieCheck_CheckedChanged);
            this.pit2kCheck.CheckedChanged += new System.EventHandler(this.Pit2kCheck_CheckedChanged);
            this.inneOdliczeniaTakCheck.CheckedChanged += new System.EventHandler(this.InneOdliczeniaCheck_CheckedChanged);
            this.zagranicaPodatnikTakCheck.CheckedChanged += new System.EventHandler(this.ZagranicaPodatnikNieCheck_CheckedChanged);
            this.zagranicaPodatnikNieCheck.CheckedChanged += new System.EventHandler(this.ZagranicaPodatnikNieCheck_CheckedChanged);
            this.zagranicaPMalzonekTakCheck.CheckedChanged += new System.EventHandler(this.ZagranicaMalzonekNieCheck_CheckedChanged);
            this.zagranicaMalzonekNieCheck.CheckedChanged += new System.EventHandler(this.ZagranicaMalzonekNieCheck_CheckedChanged);
            this.addKrajButton.Click += new System.EventHandler(this.AddKrajButton_Click);
            this.addKrajMButton.Click += new System.EventHandler(this.AddKrajButton_Click);
            this.deleteKrajButton.Click += new System.EventHandler(this.DeleteKrajButton_Click);
            this.deleteKrajMButton.Click += new System.EventHandler(this.DeleteKrajButton_Click);
            this.krajeList.SelectedIndexChanged += new System.EventHandler(this.KrajeList_SelectedIndexChanged);
            this.dochodyZagranicaPage.PageValidating += new WizardPageValidatingEventHandler(this.DochodyZagranicaPage_PageValidating);
            this.finishPage.PageInit += new System.EventHandler(this.FinishPage_PageInit);

            // KreatorDialog
            this.ClientSize = new Size(760, 640);
            this.Controls.Add(this.kreatorWizard);
            this.Name = "KreatorDialog";
            this.Text = "Kreator rozliczenia PIT";
        }

        /// <summary>
        /// A check box that acts as a radio button of group <paramref name="grupa"/>.
        /// </summary>
        private static CheckEdit Radio(string text, int grupa, bool zaznaczony)
        {
            CheckEdit check = new CheckEdit { Text = text, AutoSize = true };
            check.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            check.Properties.RadioGroupIndex = grupa;
            check.Checked = zaznaczony;
            return check;
        }

        /// <summary>
        /// Controls side by side (or one under another) in one parent, so radio groups work.
        /// </summary>
        private static FlowLayoutPanel Grupa(bool pionowo, params Control[] controls)
        {
            FlowLayoutPanel grupa = new FlowLayoutPanel
            {
                AutoSize = true,
                FlowDirection = pionowo ? FlowDirection.TopDown : FlowDirection.LeftToRight,
                WrapContents = false,
                Margin = new Padding(12, 0, 3, 6)
            };
            grupa.Controls.AddRange(controls);
            return grupa;
        }

        /// <summary>
        /// The content of a wizard page, top to bottom.
        /// </summary>
        private static FlowLayoutPanel Strona(params Control[] controls)
        {
            FlowLayoutPanel strona = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true,
                Padding = new Padding(12)
            };
            strona.Controls.AddRange(controls);
            return strona;
        }

        #endregion
    }
}
