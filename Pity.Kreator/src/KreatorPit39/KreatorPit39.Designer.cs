namespace Pity.Kreator.KreatorPit39
{
    partial class KreatorPit39
    {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWizard.WizardPage podatnikDaneIdentPage;
        private Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private DevExpress.XtraWizard.WizardPage dochodStrataPage;
        private DevExpress.XtraWizard.WizardPage odlKwotaZaplPage;
        private DevExpress.XtraWizard.WizardPage pitZgPage;
        private Components.PitZgPanel pitZgPanel1;
        private DevExpress.XtraWizard.WizardPage oppPage;
        private Components.DaneOppPanel daneOppPanel1;
        private DevExpress.XtraWizard.WizardPage finishPage;
        private Components.PodsumowaniePanel podsumowaniePanel1;
        private Components.PIT39.DochodStrataPit39Panel dochodStrataPit39Panel1;
        private Components.PIT39.CzescDEPit39Panel czescDEPit39Panel1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
            this.daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.dochodStrataPage = new DevExpress.XtraWizard.WizardPage();
            this.dochodStrataPit39Panel1 = new Pity.Kreator.Components.PIT39.DochodStrataPit39Panel();
            this.odlKwotaZaplPage = new DevExpress.XtraWizard.WizardPage();
            this.czescDEPit39Panel1 = new Pity.Kreator.Components.PIT39.CzescDEPit39Panel();
            this.pitZgPage = new DevExpress.XtraWizard.WizardPage();
            this.pitZgPanel1 = new Pity.Kreator.Components.PitZgPanel();
            this.oppPage = new DevExpress.XtraWizard.WizardPage();
            this.daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
            this.finishPage = new DevExpress.XtraWizard.WizardPage();
            this.podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            this.dochodStrataPage.SuspendLayout();
            this.odlKwotaZaplPage.SuspendLayout();
            this.pitZgPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.finishPage.SuspendLayout();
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
            this.mainWizard.Controls.Add(this.dochodStrataPage);
            this.mainWizard.Controls.Add(this.odlKwotaZaplPage);
            this.mainWizard.Controls.Add(this.pitZgPage);
            this.mainWizard.Controls.Add(this.oppPage);
            this.mainWizard.Controls.Add(this.finishPage);
            this.mainWizard.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.dochodStrataPage,
            this.odlKwotaZaplPage,
            this.pitZgPage,
            this.oppPage,
            this.finishPage});
            this.mainWizard.Size = new System.Drawing.Size(847, 771);
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.MainWizard_SelectedPageChanged);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size(815, 626);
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
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(467, 626);
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // dochodStrataPage
            // 
            this.dochodStrataPage.Controls.Add(this.dochodStrataPit39Panel1);
            this.dochodStrataPage.DescriptionText = "";
            this.dochodStrataPage.Name = "dochodStrataPage";
            this.dochodStrataPage.Size = new System.Drawing.Size(815, 626);
            this.dochodStrataPage.Tag = "| dochód / strata";
            this.dochodStrataPage.Text = "Dochód / strata";
            this.dochodStrataPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.DochodStrataPage_PageValidating);
            // 
            // dochodStrataPit39Panel1
            // 
            this.dochodStrataPit39Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dochodStrataPit39Panel1.Location = new System.Drawing.Point(0, 0);
            this.dochodStrataPit39Panel1.Name = "dochodStrataPit39Panel1";
            this.dochodStrataPit39Panel1.Size = new System.Drawing.Size(815, 626);
            this.dochodStrataPit39Panel1.TabIndex = 0;
            this.dochodStrataPit39Panel1.TypDokumentu = Pit.Types.DocType.NONE;
            this.dochodStrataPit39Panel1.poz23Edit.TextChanged += new System.EventHandler(this.Poz23Edit_CurrencyValueChange);
            // 
            // odlKwotaZaplPage
            // 
            this.odlKwotaZaplPage.Controls.Add(this.czescDEPit39Panel1);
            this.odlKwotaZaplPage.DescriptionText = "";
            this.odlKwotaZaplPage.Name = "odlKwotaZaplPage";
            this.odlKwotaZaplPage.Size = new System.Drawing.Size(815, 626);
            this.odlKwotaZaplPage.Tag = "|część D i E";
            this.odlKwotaZaplPage.Text = "Część D i E";
            this.odlKwotaZaplPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdlKwotaZaplPage_PageValidating);
            // 
            // czescDEPit39Panel1
            // 
            this.czescDEPit39Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czescDEPit39Panel1.Location = new System.Drawing.Point(0, 0);
            this.czescDEPit39Panel1.Name = "czescDEPit39Panel1";
            this.czescDEPit39Panel1.Size = new System.Drawing.Size(815, 626);
            this.czescDEPit39Panel1.TabIndex = 0;
            this.czescDEPit39Panel1.TypDokumentu = Pit.Types.DocType.NONE;
            this.czescDEPit39Panel1.poz25Edit.TextChanged += new System.EventHandler(this.Poz25Edit_CurrencyValueChange);
            // 
            // pitZgPage
            // 
            this.pitZgPage.Controls.Add(this.pitZgPanel1);
            this.pitZgPage.DescriptionText = "";
            this.pitZgPage.Name = "pitZgPage";
            this.pitZgPage.Size = new System.Drawing.Size(815, 626);
            this.pitZgPage.Tag = "PIT-ZG|dochody z zagranicy";
            this.pitZgPage.Text = "PIT-ZG: Dochody z zagranicy";
            // 
            // pitZgPanel1
            // 
            this.pitZgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitZgPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitZgPanel1.Name = "pitZgPanel1";
            this.pitZgPanel1.Size = new System.Drawing.Size(815, 626);
            this.pitZgPanel1.TabIndex = 3;
            // 
            // oppPage
            // 
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.oppPage.DescriptionText = "";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size(815, 626);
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
            this.daneOppPanel1.Size = new System.Drawing.Size(815, 626);
            this.daneOppPanel1.TabIndex = 4;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size(815, 626);
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.PageInit += new System.EventHandler(this.FinishPage_PageInit);
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size(815, 626);
            this.podsumowaniePanel1.TabIndex = 4;
            // 
            // KreatorPit39
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit39";
            this.Size = new System.Drawing.Size(1092, 771);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.podatnikDaneIdentPage.ResumeLayout(false);
            this.dochodStrataPage.ResumeLayout(false);
            this.odlKwotaZaplPage.ResumeLayout(false);
            this.pitZgPage.ResumeLayout(false);
            this.oppPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
    }
}
