using DevExpress.XtraBars.Navigation;
using Pity.Base.Controls;
using Pity.PelnoNix.Controls;

namespace Pity.PelnoNix.Dialogs
{
    partial class CreateZestawSPDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.daneZestawuTab = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.createZestawControl1 = new Pity.Base.Controls.CreateZestawControl();
            this.podgladPdfTab = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.scanPreviewControl1 = new Pity.PelnoNix.Controls.ScanPreviewControl();
            this.ulgiDzieciTab = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.ulgiNaDzieciControl1 = new Pity.PelnoNix.Controls.UlgiNaDzieciControl();
            this.darowiznyPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.darowiznyControl1 = new Pity.PelnoNix.Controls.DarowiznyControl();
            this.inneDarowiznyPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.inneUlgiControl1 = new Pity.PelnoNix.Controls.InneUlgiControl();
            this.pozostalePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pozostaleControl1 = new Pity.PelnoNix.Controls.PozostaleControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.daneZestawuTab.SuspendLayout();
            this.podgladPdfTab.SuspendLayout();
            this.ulgiDzieciTab.SuspendLayout();
            this.darowiznyPage.SuspendLayout();
            this.inneDarowiznyPage.SuspendLayout();
            this.pozostalePage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane1.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabPane1.Appearance.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Open Sans", 9F);
            this.tabPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Open Sans Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.Controls.Add(this.daneZestawuTab);
            this.tabPane1.Controls.Add(this.podgladPdfTab);
            this.tabPane1.Controls.Add(this.ulgiDzieciTab);
            this.tabPane1.Controls.Add(this.darowiznyPage);
            this.tabPane1.Controls.Add(this.inneDarowiznyPage);
            this.tabPane1.Controls.Add(this.pozostalePage);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.daneZestawuTab,
            this.podgladPdfTab,
            this.ulgiDzieciTab,
            this.darowiznyPage,
            this.inneDarowiznyPage,
            this.pozostalePage});
            this.tabPane1.RegularSize = new System.Drawing.Size(909, 500);
            this.tabPane1.SelectedPage = this.podgladPdfTab;
            this.tabPane1.Size = new System.Drawing.Size(909, 500);
            this.tabPane1.TabIndex = 1;
            this.tabPane1.Text = "tabPane1";
            // 
            // daneZestawuTab
            // 
            this.daneZestawuTab.BackgroundPadding = new System.Windows.Forms.Padding(1);
            this.daneZestawuTab.Caption = "Dane zestawu";
            this.daneZestawuTab.Controls.Add(this.createZestawControl1);
            this.daneZestawuTab.Name = "daneZestawuTab";
            this.daneZestawuTab.Size = new System.Drawing.Size(897, 521);
            // 
            // createZestawControl1
            // 
            this.createZestawControl1.AddPitO = false;
            this.createZestawControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.createZestawControl1.DoksList = null;
            this.createZestawControl1.Location = new System.Drawing.Point(0, 0);
            this.createZestawControl1.Name = "createZestawControl1";
            this.createZestawControl1.Size = new System.Drawing.Size(897, 521);
            this.createZestawControl1.Sposob = Pit.Types.SposobRozliczenia.Osobno;
            this.createZestawControl1.TabIndex = 1;
            // 
            // podgladPdfTab
            // 
            this.podgladPdfTab.BackgroundPadding = new System.Windows.Forms.Padding(1);
            this.podgladPdfTab.Caption = "Podgląd skanów";
            this.podgladPdfTab.Controls.Add(this.scanPreviewControl1);
            this.podgladPdfTab.Name = "podgladPdfTab";
            this.podgladPdfTab.Size = new System.Drawing.Size(905, 465);
            // 
            // scanPreviewControl1
            // 
            this.scanPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scanPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.scanPreviewControl1.Name = "scanPreviewControl1";
            this.scanPreviewControl1.Size = new System.Drawing.Size(905, 465);
            this.scanPreviewControl1.TabIndex = 0;
            // 
            // ulgiDzieciTab
            // 
            this.ulgiDzieciTab.BackgroundPadding = new System.Windows.Forms.Padding(1);
            this.ulgiDzieciTab.Caption = "Ulgi na dzieci";
            this.ulgiDzieciTab.Controls.Add(this.ulgiNaDzieciControl1);
            this.ulgiDzieciTab.Name = "ulgiDzieciTab";
            this.ulgiDzieciTab.Size = new System.Drawing.Size(897, 521);
            // 
            // ulgiNaDzieciControl1
            // 
            this.ulgiNaDzieciControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgiNaDzieciControl1.Location = new System.Drawing.Point(0, 0);
            this.ulgiNaDzieciControl1.Name = "ulgiNaDzieciControl1";
            this.ulgiNaDzieciControl1.Size = new System.Drawing.Size(897, 521);
            this.ulgiNaDzieciControl1.TabIndex = 0;
            // 
            // darowiznyPage
            // 
            this.darowiznyPage.BackgroundPadding = new System.Windows.Forms.Padding(1);
            this.darowiznyPage.Caption = "Darowizny";
            this.darowiznyPage.Controls.Add(this.darowiznyControl1);
            this.darowiznyPage.Name = "darowiznyPage";
            this.darowiznyPage.Size = new System.Drawing.Size(897, 521);
            // 
            // darowiznyControl1
            // 
            this.darowiznyControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.darowiznyControl1.Location = new System.Drawing.Point(0, 0);
            this.darowiznyControl1.Name = "darowiznyControl1";
            this.darowiznyControl1.Size = new System.Drawing.Size(897, 521);
            this.darowiznyControl1.TabIndex = 0;
            // 
            // inneDarowiznyPage
            // 
            this.inneDarowiznyPage.BackgroundPadding = new System.Windows.Forms.Padding(1);
            this.inneDarowiznyPage.Caption = "Inne darowizny";
            this.inneDarowiznyPage.Controls.Add(this.inneUlgiControl1);
            this.inneDarowiznyPage.Name = "inneDarowiznyPage";
            this.inneDarowiznyPage.Size = new System.Drawing.Size(905, 465);
            // 
            // inneUlgiControl1
            // 
            this.inneUlgiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inneUlgiControl1.Location = new System.Drawing.Point(0, 0);
            this.inneUlgiControl1.Name = "inneUlgiControl1";
            this.inneUlgiControl1.Size = new System.Drawing.Size(905, 465);
            this.inneUlgiControl1.TabIndex = 0;
            // 
            // pozostalePage
            // 
            this.pozostalePage.BackgroundPadding = new System.Windows.Forms.Padding(1);
            this.pozostalePage.Caption = "Pozostałe";
            this.pozostalePage.Controls.Add(this.pozostaleControl1);
            this.pozostalePage.Name = "pozostalePage";
            this.pozostalePage.Size = new System.Drawing.Size(897, 521);
            // 
            // pozostaleControl1
            // 
            this.pozostaleControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozostaleControl1.Location = new System.Drawing.Point(0, 0);
            this.pozostaleControl1.Name = "pozostaleControl1";
            this.pozostaleControl1.Size = new System.Drawing.Size(897, 521);
            this.pozostaleControl1.TabIndex = 0;
            // 
            // CreateZestawSPDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 565);
            this.Controls.Add(this.tabPane1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "CreateZestawSPDialog";
            this.Text = "NOWY ZESTAW [PELNONIX]";
            this.Controls.SetChildIndex(this.tabPane1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.daneZestawuTab.ResumeLayout(false);
            this.podgladPdfTab.ResumeLayout(false);
            this.ulgiDzieciTab.ResumeLayout(false);
            this.darowiznyPage.ResumeLayout(false);
            this.inneDarowiznyPage.ResumeLayout(false);
            this.pozostalePage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private TabPane tabPane1;
        private TabNavigationPage daneZestawuTab;
        private TabNavigationPage podgladPdfTab;
        private TabNavigationPage ulgiDzieciTab;
        private ScanPreviewControl scanPreviewControl1;
        private TabNavigationPage darowiznyPage;
        private TabNavigationPage inneDarowiznyPage;
        private TabNavigationPage pozostalePage;
        private PozostaleControl pozostaleControl1;
        private UlgiNaDzieciControl ulgiNaDzieciControl1;
        private DarowiznyControl darowiznyControl1;
        private InneUlgiControl inneUlgiControl1;
        public CreateZestawControl createZestawControl1;
    }
}
