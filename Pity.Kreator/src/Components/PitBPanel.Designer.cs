namespace Pity.Kreator.Components
{
    partial class PitBPanel
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dzialalnoscGospItem1 = new Pity.Kreator.Components.DzialalnoscGospItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.spolkaItem1 = new Pity.Kreator.Components.SpolkaItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.spolkaItem2 = new Pity.Kreator.Components.SpolkaItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(616, 259);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dzialalnoscGospItem1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(610, 227);
            this.xtraTabPage1.Text = "Działalność gospodarcza 1";
            // 
            // dzialalnoscGospItem1
            // 
            this.dzialalnoscGospItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzialalnoscGospItem1.Location = new System.Drawing.Point(0, 0);
            this.dzialalnoscGospItem1.Name = "dzialalnoscGospItem1";
            this.dzialalnoscGospItem1.Size = new System.Drawing.Size(610, 227);
            this.dzialalnoscGospItem1.TabIndex = 0;
            this.dzialalnoscGospItem1.PrzychodChange += new System.EventHandler(this.DzialalnoscGospItem1_PrzychodChange);
            this.dzialalnoscGospItem1.KosztyChange += new System.EventHandler(this.DzialalnoscGospItem1_KosztyChange);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.spolkaItem1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(610, 227);
            this.xtraTabPage3.Text = "Spółka 1";
            // 
            // spolkaItem1
            // 
            this.spolkaItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spolkaItem1.Location = new System.Drawing.Point(0, 0);
            this.spolkaItem1.Name = "spolkaItem1";
            this.spolkaItem1.Size = new System.Drawing.Size(610, 227);
            this.spolkaItem1.TabIndex = 0;
            this.spolkaItem1.PrzychodValueChange += new System.EventHandler(this.SpolkaItem1_PrzychodValueChange);
            this.spolkaItem1.KosztyUzyskaniaValueChange += new System.EventHandler(this.SpolkaItem1_KosztyUzyskaniaValueChange);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.spolkaItem2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(610, 227);
            this.xtraTabPage4.Text = "Spółka 2";
            // 
            // spolkaItem2
            // 
            this.spolkaItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spolkaItem2.Location = new System.Drawing.Point(0, 0);
            this.spolkaItem2.Name = "spolkaItem2";
            this.spolkaItem2.Size = new System.Drawing.Size(610, 227);
            this.spolkaItem2.TabIndex = 0;
            this.spolkaItem2.PrzychodValueChange += new System.EventHandler(this.SpolkaItem1_PrzychodValueChange);
            this.spolkaItem2.KosztyUzyskaniaValueChange += new System.EventHandler(this.SpolkaItem1_KosztyUzyskaniaValueChange);
            // 
            // PitBPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PitBPanel";
            this.Size = new System.Drawing.Size(616, 404);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private SpolkaItem spolkaItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private SpolkaItem spolkaItem2;
        private DzialalnoscGospItem dzialalnoscGospItem1;
    }
}
