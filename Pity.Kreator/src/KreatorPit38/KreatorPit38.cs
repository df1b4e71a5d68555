/*
 * Drives a DevExpress wizard that fills in a PIT-38 document set page by page. InitKreator binds
 * the identity panel to the shared Kreator and shows the PIT-ZG page only when that attachment
 * exists. As the user leaves a page, its PageValidating handler copies the panel's field values
 * into the Kreator by field number. The identity page commits the set and checks NIP/PESEL
 * numbers. The OPP page saves the set and blocks moving forward on failure, and the summary page
 * validates the main document before listing its contents.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PitScan.Business;
using Pit.Types;
using Pity.Base.Interfaces;
using DevExpress.XtraEditors;
using Pity.Kreator.Components.PIT38;

namespace Pity.Kreator.KreatorPit38 {
    /// <summary>
    /// The pages and their handlers are attached to mainWizard, which the class does not declare
    /// and so inherits from KreatorComponent.
    /// </summary>
    public class KreatorPit38 : KreatorComponent {
        private IContainer components = null;

        #region inicjalizacja controlek
        private DevExpress.XtraWizard.WizardPage podatnikDaneIdentPage;
        private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private DevExpress.XtraWizard.WizardPage dochodyStratyPage;
        private DevExpress.XtraWizard.WizardPage odlKwotyZaplPage;
        private DevExpress.XtraWizard.WizardPage pitZgPage;
        private Pity.Kreator.Components.PitZgPanel pitZgPanel1;
        private DevExpress.XtraWizard.WizardPage oppPage;
        private Pity.Kreator.Components.DaneOppPanel daneOppPanel1;
        private DevExpress.XtraWizard.WizardPage finishPage;
        private Pity.Kreator.Components.PodsumowaniePanel podsumowaniePanel1;
        private DochodyStratyPit38Panel dochodyStratyPit38Panel1;
        private CzescDEPit38Panel czescDEPit38Panel1;
        /// <summary>
        /// Hosts dochodKosztyPanel1 with the income and costs fields; WizardPage1_PageValidating
        /// stores them.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DochodKosztyPanel dochodKosztyPanel1;
        #endregion

        /// <summary>
        /// The base constructor receives the form set first, then InitializeComponent builds the
        /// pages into the inherited wizard.
        /// </summary>
        public KreatorPit38(IFormZestaw form_Zestaw) : base(form_Zestaw) {
            InitializeComponent();
        }

        /// <summary>
        /// base.InitKreator runs first, before the identity panel is given this.Kreator and before
        /// the attachment check reads KreatorClass.
        /// </summary>
        public override void InitKreator(ContextApp context) {
            base.InitKreator(context);
            daneIdentyfikacyjnePodatPanel.SetKreator(this.Kreator);
            // The wizard edits only the taxpayer, never the spouse, so the panel is forced to
            // non-spouse mode even though the designer already sets it.
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            // dokumenty
            VisibleZalaczniki();
        }

        /// <summary>
        /// The PIT-ZG page is shown only when the set has a PIT-ZG attachment; its panel receives
        /// country lists only in that case.
        /// </summary>
        private void VisibleZalaczniki() {
            // Attachment is looked up by document type, so the presence of a PIT_ZG key alone
            // decides whether the page is shown.
            bool hasZG = this.KreatorClass.Attachment.ContainsKey(DocType.PIT_ZG);
            this.pitZgPage.Visible = hasZG;
            if (hasZG) {
                pitZgPanel1.SetDocs(this.KreatorClass.KrajePitZg, this.KreatorClass.KrajeZgMalzonek);
            }
        }

        #region Przyciski Kreatora
        /// <summary>
        /// Validation happens in two stages: the panel's own field checks, then a document-level
        /// NIP/PESEL check. Either stage can keep the wizard on this page.
        /// </summary>
        private void PodatnikDaneIdentPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            // On failure, return early so the set is not committed with invalid identity data and
            // the NIP/PESEL check is skipped.
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (e.Valid) {
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            } else { e.ErrorText = "Wprowadź poprawne dane podatnika"; return; }

            // The identity data must be committed to the set before CheckNipsPesels runs, so the
            // check sees the values just entered rather than the previous ones.
            this.Kreator.CommitZestaw();
            // This overwrites the earlier e.Valid, so the page passes only if the document-level
            // check also succeeds.
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid) {
                // The message comes from the viewer's error list for the main document's type
                // rather than from fixed text.
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        /// <summary>
        /// Stores positions 20 to 23 of the income/losses panel under each editor's own field
        /// number. There is no Direction check, so the values are also stored when the user moves
        /// back.
        /// </summary>
        private void DochodyStratyPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz20Edit.NumerPola, dochodyStratyPit38Panel1.poz20Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz21Edit.NumerPola, dochodyStratyPit38Panel1.poz21Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz22Edit.NumerPola, dochodyStratyPit38Panel1.poz22Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(dochodyStratyPit38Panel1.poz23Edit.NumerPola, dochodyStratyPit38Panel1.poz23Edit.Wartosc);
            // Numeric data is committed here but not on the later pages that add DanePodatkowe;
            // those values rely on the SaveZestaw call on the OPP page.
            this.Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Stores the part D and F fields, including positions 28, 32 and 36 to 38. Like the
        /// income/losses page, it runs in both directions.
        /// </summary>
        private void OdlKwotyZaplPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe(czescDEPit38Panel1.poz28Edit.NumerPola, czescDEPit38Panel1.poz28Edit.Wartosc);
            // Field "30" is stored from the rate editor's text rather than a numeric Wartosc,
            // unlike the other fields on this page.
            this.Kreator.AddDanePodatkowe("30", this.czescDEPit38Panel1.stawkaPodatkuEdit.Text);
            this.Kreator.AddDanePodatkowe(this.czescDEPit38Panel1.poz32Edit.NumerPola, this.czescDEPit38Panel1.poz32Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescDEPit38Panel1.poz36Edit.NumerPola, this.czescDEPit38Panel1.poz36Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescDEPit38Panel1.poz37Edit.NumerPola, this.czescDEPit38Panel1.poz37Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.czescDEPit38Panel1.poz38Edit.NumerPola, this.czescDEPit38Panel1.poz38Edit.Wartosc);
        }

        /// <summary>
        /// Runs each time the OPP page is entered, so the panel is prepared before the user edits
        /// it.
        /// </summary>
        private void OppPage_PageInit(object sender, EventArgs e) {
            this.daneOppPanel1.SetKreator();
        }

        private void OppPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            // Moving back skips the save entirely and leaves e.Valid unchanged.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward) {
                return;
            }
 
            // Any result other than the exact string "OK" is treated as an error message and shown
            // as the page error text, keeping the wizard on this page.
            string saveresult = this.Kreator.SaveZestaw();
            if (saveresult != "OK") {
                e.Valid = false;
                e.ErrorText = saveresult;
                return;
            }

            e.Valid = true;
            // OPP data is set only after a successful save.
            this.daneOppPanel1.SetOppData();
        }

        /// <summary>
        /// Runs on entering the summary page, after the OPP page has saved the set.
        /// </summary>
        private void FinishPage_PageInit(object sender, EventArgs e) {
            // The main document is validated on entering the summary, so the summary panel lists
            // the current errors.
            KreatorGlobals.Docs.MainDocument.Validate(null, true);
            this.podsumowaniePanel1.SetDocs();
        }
        #endregion

        /// <summary>
        /// Gives keyboard focus to the panel of the page just entered, so typing can start without
        /// a click.
        /// </summary>
        private void MainWizard_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e) {
            // The identity, income/costs, OPP and summary pages are not handled here and keep
            // their default focus.
            if (e.Page == dochodyStratyPage) {
                this.dochodyStratyPit38Panel1.Focus();
            }
            else if (e.Page == odlKwotyZaplPage) {
                this.czescDEPit38Panel1.Focus();
            }
            else if (e.Page == pitZgPage) {
                pitZgPanel1.Focus();
            }
        }

        private void OdlKwotyZaplPage_PageInit(object sender, EventArgs e) {
            // Docs is checked for null here, while the other handlers use KreatorGlobals.Docs
            // directly.
            if (KreatorGlobals.Docs != null) {
                // Shows the stored value of field "31" in poz31Edit each time this page is
                // entered; the guard skips this when no document set is loaded.
                this.czescDEPit38Panel1.poz31Edit.Wartosc = KreatorGlobals.Docs.MainDocument.ToDecimal("31");
            }
        }

        /// <summary>
        /// wizardPage1 sits fourth in the page order, after part D and F, although it is added to
        /// the controls last.
        /// </summary>
        private void WizardPage1_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            // Copies the revenue, costs, previous-year costs, income and deducted-costs editors
            // into the Kreator under their field numbers. It runs in both directions, like the
            // other data pages.
            this.Kreator.AddDanePodatkowe(this.dochodKosztyPanel1.przychodEdit.NumerPola, this.dochodKosztyPanel1.przychodEdit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.dochodKosztyPanel1.kosztyEdit.NumerPola, this.dochodKosztyPanel1.kosztyEdit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.dochodKosztyPanel1.kosztyPoprzEdit.NumerPola, this.dochodKosztyPanel1.kosztyPoprzEdit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.dochodKosztyPanel1.dochodEdit.NumerPola, this.dochodKosztyPanel1.dochodEdit.Wartosc);
            this.Kreator.AddDanePodatkowe(this.dochodKosztyPanel1.kosztyPotraconeEdit.NumerPola, this.dochodKosztyPanel1.kosztyPotraconeEdit.Wartosc);
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only a non-null components container is disposed. The base class then releases the
            // wizard and child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
            this.daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.dochodyStratyPage = new DevExpress.XtraWizard.WizardPage();
            this.dochodyStratyPit38Panel1 = new Pity.Kreator.Components.PIT38.DochodyStratyPit38Panel();
            this.odlKwotyZaplPage = new DevExpress.XtraWizard.WizardPage();
            this.czescDEPit38Panel1 = new Pity.Kreator.Components.PIT38.CzescDEPit38Panel();
            this.pitZgPage = new DevExpress.XtraWizard.WizardPage();
            this.pitZgPanel1 = new Pity.Kreator.Components.PitZgPanel();
            this.oppPage = new DevExpress.XtraWizard.WizardPage();
            this.daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
            this.finishPage = new DevExpress.XtraWizard.WizardPage();
            this.podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.dochodKosztyPanel1 = new Pity.Kreator.Components.PIT38.DochodKosztyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            this.dochodyStratyPage.SuspendLayout();
            this.odlKwotyZaplPage.SuspendLayout();
            this.pitZgPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.wizardPage1.SuspendLayout();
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
            this.mainWizard.Controls.Add(this.dochodyStratyPage);
            this.mainWizard.Controls.Add(this.odlKwotyZaplPage);
            this.mainWizard.Controls.Add(this.pitZgPage);
            this.mainWizard.Controls.Add(this.oppPage);
            this.mainWizard.Controls.Add(this.finishPage);
            this.mainWizard.Controls.Add(this.wizardPage1);
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.dochodyStratyPage,
            this.odlKwotyZaplPage,
            this.wizardPage1,
            this.pitZgPage,
            this.oppPage,
            this.finishPage});
            this.mainWizard.Size = new System.Drawing.Size(850, 771);
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.MainWizard_SelectedPageChanged);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size(818, 626);
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PodatnikDaneIdentPage_PageValidating);
            // 
            // daneIdentyfikacyjnePodatPanel
            // 
            this.daneIdentyfikacyjnePodatPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point(0, 0);
            this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.NipReq = false;
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(412, 626);
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // dochodyStratyPage
            // 
            this.dochodyStratyPage.Controls.Add(this.dochodyStratyPit38Panel1);
            this.dochodyStratyPage.DescriptionText = "";
            this.dochodyStratyPage.Name = "dochodyStratyPage";
            this.dochodyStratyPage.Size = new System.Drawing.Size(818, 626);
            this.dochodyStratyPage.Tag = "|dochody / straty";
            this.dochodyStratyPage.Text = "Dochody / straty";
            this.dochodyStratyPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.DochodyStratyPage_PageValidating);
            // 
            // dochodyStratyPit38Panel1
            // 
            this.dochodyStratyPit38Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dochodyStratyPit38Panel1.Location = new System.Drawing.Point(0, 0);
            this.dochodyStratyPit38Panel1.Name = "dochodyStratyPit38Panel1";
            this.dochodyStratyPit38Panel1.Size = new System.Drawing.Size(818, 626);
            this.dochodyStratyPit38Panel1.TabIndex = 0;
            this.dochodyStratyPit38Panel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // odlKwotyZaplPage
            // 
            this.odlKwotyZaplPage.Controls.Add(this.czescDEPit38Panel1);
            this.odlKwotyZaplPage.DescriptionText = "";
            this.odlKwotyZaplPage.Name = "odlKwotyZaplPage";
            this.odlKwotyZaplPage.Size = new System.Drawing.Size(818, 626);
            this.odlKwotyZaplPage.Tag = "|część D i F";
            this.odlKwotyZaplPage.Text = "Część D i F";
            this.odlKwotyZaplPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdlKwotyZaplPage_PageValidating);
            this.odlKwotyZaplPage.PageInit += new System.EventHandler(this.OdlKwotyZaplPage_PageInit);
            // 
            // czescDEPit38Panel1
            // 
            this.czescDEPit38Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czescDEPit38Panel1.Location = new System.Drawing.Point(0, 0);
            this.czescDEPit38Panel1.Name = "czescDEPit38Panel1";
            this.czescDEPit38Panel1.Size = new System.Drawing.Size(818, 626);
            this.czescDEPit38Panel1.TabIndex = 0;
            this.czescDEPit38Panel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // pitZgPage
            // 
            this.pitZgPage.Controls.Add(this.pitZgPanel1);
            this.pitZgPage.DescriptionText = "";
            this.pitZgPage.Name = "pitZgPage";
            this.pitZgPage.Size = new System.Drawing.Size(818, 626);
            this.pitZgPage.Tag = "PIT-ZG|dochody z zagranicy";
            this.pitZgPage.Text = "PIT-ZG: Dochody z zagranicy";
            // 
            // pitZgPanel1
            // 
            this.pitZgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitZgPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitZgPanel1.Name = "pitZgPanel1";
            this.pitZgPanel1.Size = new System.Drawing.Size(818, 626);
            this.pitZgPanel1.TabIndex = 2;
            // 
            // oppPage
            // 
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.oppPage.DescriptionText = "";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size(818, 626);
            this.oppPage.Tag = "Podsumowanie|przkazanie 1% dla opp";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OppPage_PageValidating);
            this.oppPage.PageInit += new EventHandler(OppPage_PageInit);
            // 
            // daneOppPanel1
            // 
            this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneOppPanel1.Location = new System.Drawing.Point(0, 0);
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Size = new System.Drawing.Size(818, 626);
            this.daneOppPanel1.TabIndex = 3;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size(818, 626);
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.PageInit += new System.EventHandler(this.FinishPage_PageInit);
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size(818, 626);
            this.podsumowaniePanel1.TabIndex = 3;
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.dochodKosztyPanel1);
            this.wizardPage1.DescriptionText = "";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(818, 626);
            this.wizardPage1.Tag = "|dochód/koszty";
            this.wizardPage1.Text = "Dochód/koszty";
            this.wizardPage1.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.WizardPage1_PageValidating);
            // 
            // dochodKosztyPanel1
            // 
            this.dochodKosztyPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dochodKosztyPanel1.Location = new System.Drawing.Point(0, 0);
            this.dochodKosztyPanel1.Name = "dochodKosztyPanel1";
            this.dochodKosztyPanel1.Size = new System.Drawing.Size(818, 626);
            this.dochodKosztyPanel1.TabIndex = 0;
            this.dochodKosztyPanel1.TypDokumentu = Pit.Types.DocType.None;
            // 
            // KreatorPit38
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit38";
            this.Size = new System.Drawing.Size(1095, 771);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.podatnikDaneIdentPage.ResumeLayout(false);
            this.dochodyStratyPage.ResumeLayout(false);
            this.odlKwotyZaplPage.ResumeLayout(false);
            this.pitZgPage.ResumeLayout(false);
            this.oppPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
