namespace Pity.Kreator.KreatorPit36L {
    using DevExpress.XtraLayout;
    using Pity.Kreator.Components.PIT36;
    using Pity.Kreator.Components.PIT36L;
    using Pity.Kreator.Components;

    partial class KreatorPit36L {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraWizard.WizardPage podatnikDaneIdentPage;
        private DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private DevExpress.XtraWizard.WizardPage infoDodatkowePage;
        private DevExpress.XtraWizard.WizardPage pitBPage;
        private PitBPanel pitBPanel1;
        private DevExpress.XtraWizard.WizardPage pit36lOdliczeniaPage;
        private DevExpress.XtraWizard.WizardPage odliczeniaPodatekPage;
        private DevExpress.XtraWizard.WizardPage pitZgPage;
        private PitZgPanel pitZgPanel1;
        private DevExpress.XtraWizard.WizardPage oppPage;
        private DaneOppPanel daneOppPanel1;
        private DevExpress.XtraWizard.WizardPage finishPage;
        private PodsumowaniePanel podsumowaniePanel1;
        private InfoDodatkowePanel infoDodatkowePanel1;
        private OdliczeniaPit36LPanel odliczeniaPit36LPanel1;
        private OdliczeniaPodatekPit36LPanel odliczeniaPodatekPit36LPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pit.Controls.LineSeparator lineSeparator1;
        private ZaliczkiPit36Panel zaliczkiPit36Panel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) )
                components.Dispose();

            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>        
        private void InitializeComponent() {
            this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
            this.daneIdentyfikacyjnePodatPanel = new DaneIdentyfikacyjnePanel();
            this.infoDodatkowePage = new DevExpress.XtraWizard.WizardPage();
            this.infoDodatkowePanel1 = new InfoDodatkowePanel();
            this.pitBPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lineSeparator1 = new Pit.Controls.LineSeparator();
            this.zaliczkiPit36Panel1 = new ZaliczkiPit36Panel();
            this.pitBPanel1 = new PitBPanel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pit36lOdliczeniaPage = new DevExpress.XtraWizard.WizardPage();
            this.odliczeniaPit36LPanel1 = new OdliczeniaPit36LPanel();
            this.odliczeniaPodatekPage = new DevExpress.XtraWizard.WizardPage();
            this.odliczeniaPodatekPit36LPanel1 = new OdliczeniaPodatekPit36LPanel();
            this.pitZgPage = new DevExpress.XtraWizard.WizardPage();
            this.pitZgPanel1 = new PitZgPanel();
            this.oppPage = new DevExpress.XtraWizard.WizardPage();
            this.daneOppPanel1 = new DaneOppPanel();
            this.finishPage = new DevExpress.XtraWizard.WizardPage();
            this.podsumowaniePanel1 = new PodsumowaniePanel();
            ( (System.ComponentModel.ISupportInitialize)( this.mainWizard ) ).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            this.infoDodatkowePage.SuspendLayout();
            this.pitBPage.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControl1 ) ).BeginInit();
            this.layoutControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.lineSeparator1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroup1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlItem1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlItem2 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlItem3 ) ).BeginInit();
            this.pit36lOdliczeniaPage.SuspendLayout();
            this.odliczeniaPodatekPage.SuspendLayout();
            this.pitZgPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Appearance.PageTitle.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 40 ) ) ) ), ( (int)( ( (byte)( 84 ) ) ) ), ( (int)( ( (byte)( 131 ) ) ) ) );
            this.mainWizard.Appearance.PageTitle.Font = new System.Drawing.Font( "Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.mainWizard.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.mainWizard.Appearance.PageTitle.Options.UseBackColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
            this.mainWizard.Appearance.PageTitle.Options.UseForeColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
            this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.mainWizard.CancelText = "Anuluj";
            this.mainWizard.Controls.Add( this.podatnikDaneIdentPage );
            this.mainWizard.Controls.Add( this.infoDodatkowePage );
            this.mainWizard.Controls.Add( this.pitBPage );
            this.mainWizard.Controls.Add( this.pit36lOdliczeniaPage );
            this.mainWizard.Controls.Add( this.odliczeniaPodatekPage );
            this.mainWizard.Controls.Add( this.pitZgPage );
            this.mainWizard.Controls.Add( this.oppPage );
            this.mainWizard.Controls.Add( this.finishPage );
            this.mainWizard.Pages.AddRange( new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.infoDodatkowePage,
            this.pitBPage,
            this.pit36lOdliczeniaPage,
            this.odliczeniaPodatekPage,
            this.pitZgPage,
            this.oppPage,
            this.finishPage} );
            this.mainWizard.Size = new System.Drawing.Size( 912, 770 );
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler( this.MainWizard_SelectedPageChanged );
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add( this.daneIdentyfikacyjnePodatPanel );
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size( 880, 625 );
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.PodatnikDaneIdentPage_PageValidating );
            // 
            // daneIdentyfikacyjnePodatPanel
            // 
            this.daneIdentyfikacyjnePodatPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point( 0, 0 );
            this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.NipReq = false;
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size( 412, 625 );
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // infoDodatkowePage
            // 
            this.infoDodatkowePage.Controls.Add( this.infoDodatkowePanel1 );
            this.infoDodatkowePage.DescriptionText = "";
            this.infoDodatkowePage.Name = "infoDodatkowePage";
            this.infoDodatkowePage.Size = new System.Drawing.Size( 880, 625 );
            this.infoDodatkowePage.Tag = "|informacje dodatkowe";
            this.infoDodatkowePage.Text = "Informacje dodatkowe";
            this.infoDodatkowePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.InfoDodatkowePage_PageValidating );
            // 
            // infoDodatkowePanel1
            // 
            this.infoDodatkowePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoDodatkowePanel1.Location = new System.Drawing.Point( 0, 0 );
            this.infoDodatkowePanel1.Name = "infoDodatkowePanel1";
            this.infoDodatkowePanel1.Size = new System.Drawing.Size( 880, 174 );
            this.infoDodatkowePanel1.TabIndex = 0;
            this.infoDodatkowePanel1.TypDokumentu = Pit.Types.DocType.Pit36L;

            this.pitBPage.Controls.Add( this.layoutControl1 );
            this.pitBPage.DescriptionText = "";
            this.pitBPage.Name = "pitBPage";
            this.pitBPage.Size = new System.Drawing.Size( 880, 625 );
            this.pitBPage.Tag = "|pozarolnicza działalność gospodarcza podatnika";
            this.pitBPage.Text = "Pozaroliczna działalność gospodarcza podatnika";
            this.pitBPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.PitBPage_PageValidating );
            this.pitBPage.PageInit += new System.EventHandler( this.WizardPage1_PageInit );
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add( this.lineSeparator1 );
            this.layoutControl1.Controls.Add( this.zaliczkiPit36Panel1 );
            this.layoutControl1.Controls.Add( this.pitBPanel1 );
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size( 880, 625 );
            this.layoutControl1.TabIndex = 121;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator1.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator1.LineThickness = 3;
            this.lineSeparator1.Location = new System.Drawing.Point( 12, 267 );
            this.lineSeparator1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Padding = new System.Windows.Forms.Padding( 2 );
            this.lineSeparator1.Size = new System.Drawing.Size( 856, 20 );
            this.lineSeparator1.TabIndex = 121;
            this.lineSeparator1.TabStop = false;
            // 
            // zaliczkiPit36Panel1
            // 
            this.zaliczkiPit36Panel1.Location = new System.Drawing.Point( 12, 291 );
            this.zaliczkiPit36Panel1.Name = "zaliczkiPit36Panel1";
            this.zaliczkiPit36Panel1.Size = new System.Drawing.Size( 856, 322 );
            this.zaliczkiPit36Panel1.TabIndex = 120;
            this.zaliczkiPit36Panel1.TypDokumentu = Pit.Types.DocType.Pit36L;

            // 
            // pitBPanel1
            // 
            this.pitBPanel1.Location = new System.Drawing.Point( 12, 12 );
            this.pitBPanel1.Malzonek = false;
            this.pitBPanel1.Name = "pitBPanel1";
            this.pitBPanel1.NumberZal = 0;
            this.pitBPanel1.Size = new System.Drawing.Size( 856, 251 );
            this.pitBPanel1.TabIndex = 119;
            this.pitBPanel1.PrzychodValueChange += new System.EventHandler( this.PitBPanel1_PrzychodValueChange );
            this.pitBPanel1.KosztyUzyskaniaValueChange += new System.EventHandler( this.PitBPanel1_KosztyUzyskaniaValueChange );

            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3} );
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size( 880, 625 );
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pitBPanel1;
            this.layoutControlItem1.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControlItem1.MaxSize = new System.Drawing.Size( 0, 255 );
            this.layoutControlItem1.MinSize = new System.Drawing.Size( 104, 255 );
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size( 860, 255 );
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.zaliczkiPit36Panel1;
            this.layoutControlItem2.Location = new System.Drawing.Point( 0, 279 );
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size( 860, 326 );
            this.layoutControlItem2.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lineSeparator1;
            this.layoutControlItem3.Location = new System.Drawing.Point( 0, 255 );
            this.layoutControlItem3.MaxSize = new System.Drawing.Size( 0, 24 );
            this.layoutControlItem3.MinSize = new System.Drawing.Size( 104, 24 );
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size( 860, 24 );
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size( 0, 0 );
            this.layoutControlItem3.TextVisible = false;

            // 
            // pit36lOdliczeniaPage
            // 
            this.pit36lOdliczeniaPage.Controls.Add( this.odliczeniaPit36LPanel1 );
            this.pit36lOdliczeniaPage.DescriptionText = "";
            this.pit36lOdliczeniaPage.Name = "pit36lOdliczeniaPage";
            this.pit36lOdliczeniaPage.Size = new System.Drawing.Size( 880, 625 );
            this.pit36lOdliczeniaPage.Tag = "|odliczenia";
            this.pit36lOdliczeniaPage.Text = "Odliczenia strat, składek na ubezpieczenia społeczne ";
            this.pit36lOdliczeniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.Pit36lOdliczeniaPage_PageValidating );
            // 
            // odliczeniaPit36LPanel1
            // 
            this.odliczeniaPit36LPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.odliczeniaPit36LPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.odliczeniaPit36LPanel1.Name = "odliczeniaPit36LPanel1";
            this.odliczeniaPit36LPanel1.Size = new System.Drawing.Size( 880, 625 );
            this.odliczeniaPit36LPanel1.TabIndex = 0;
            this.odliczeniaPit36LPanel1.TypDokumentu = Pit.Types.DocType.Pit36L;

            // 
            // odliczeniaPodatekPage
            // 
            this.odliczeniaPodatekPage.Controls.Add( this.odliczeniaPodatekPit36LPanel1 );
            this.odliczeniaPodatekPage.DescriptionText = "";
            this.odliczeniaPodatekPage.Name = "odliczeniaPodatekPage";
            this.odliczeniaPodatekPage.Size = new System.Drawing.Size( 880, 625 );
            this.odliczeniaPodatekPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPage.Text = "Odliczenia od podatku";
            this.odliczeniaPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.OdliczeniaPodatekPage_PageValidating );
            // 
            // odliczeniaPodatekPit36LPanel1
            // 
            this.odliczeniaPodatekPit36LPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.odliczeniaPodatekPit36LPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.odliczeniaPodatekPit36LPanel1.Name = "odliczeniaPodatekPit36LPanel1";
            this.odliczeniaPodatekPit36LPanel1.Size = new System.Drawing.Size( 880, 625 );
            this.odliczeniaPodatekPit36LPanel1.TabIndex = 0;
            this.odliczeniaPodatekPit36LPanel1.TypDokumentu = Pit.Types.DocType.Pit36L;
           
            // 
            // pitZgPage
            // 
            this.pitZgPage.Controls.Add( this.pitZgPanel1 );
            this.pitZgPage.DescriptionText = "";
            this.pitZgPage.Name = "pitZgPage";
            this.pitZgPage.Size = new System.Drawing.Size( 880, 625 );
            this.pitZgPage.Tag = "PIT-ZG|dochody z zagranicy";
            this.pitZgPage.Text = "PIT-ZG: Dochody z zagranicy";
            this.pitZgPage.Visible = false;
            // 
            // pitZgPanel1
            // 
            this.pitZgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitZgPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.pitZgPanel1.Name = "pitZgPanel1";
            this.pitZgPanel1.Size = new System.Drawing.Size( 880, 625 );
            this.pitZgPanel1.TabIndex = 1;
            
            // 
            // oppPage
            //
            this.oppPage.Controls.Add( this.daneOppPanel1 );
            this.oppPage.DescriptionText = "";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size( 880, 625 );
            this.oppPage.Tag = "Podsumowanie|przekazanie 1% dla opp";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.OppPage_PageValidating );
            this.oppPage.PageInit += new System.EventHandler( this.OppPage_PageInit );
            // 
            // daneOppPanel1
            // 
            this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneOppPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Size = new System.Drawing.Size( 880, 625 );
            this.daneOppPanel1.TabIndex = 2;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add( this.podsumowaniePanel1 );
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size( 880, 625 );
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.PageInit += new System.EventHandler( this.FinishPage_PageInit );
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point( 0, 0 );
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size( 880, 625 );
            this.podsumowaniePanel1.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit36L";
            this.Size = new System.Drawing.Size( 1157, 770 );
            ( (System.ComponentModel.ISupportInitialize)( this.mainWizard ) ).EndInit();
            this.mainWizard.ResumeLayout( false );
            this.podatnikDaneIdentPage.ResumeLayout( false );
            this.infoDodatkowePage.ResumeLayout( false );
            this.pitBPage.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControl1 ) ).EndInit();
            this.layoutControl1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.lineSeparator1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroup1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlItem1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlItem2 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlItem3 ) ).EndInit();
            this.pit36lOdliczeniaPage.ResumeLayout( false );
            this.odliczeniaPodatekPage.ResumeLayout( false );
            this.pitZgPage.ResumeLayout( false );
            this.oppPage.ResumeLayout( false );
            this.finishPage.ResumeLayout( false );
            this.ResumeLayout( false );
        }
    }
}
