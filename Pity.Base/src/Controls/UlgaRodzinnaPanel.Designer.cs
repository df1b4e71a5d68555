namespace Pity.Base.Controls
{
    partial class UlgaRodzinnaPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.liczbaDzieci = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dzieciTabs = new DevExpress.XtraTab.XtraTabControl();
            this.ulgaMalzonekLabel = new DevExpress.XtraEditors.LabelControl();
            this.ulgaPodatnikLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.liczbaDzieci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzieciTabs)).BeginInit();
            this.dzieciTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Liczba dzieci:";
            // 
            // liczbaDzieci
            // 
            this.liczbaDzieci.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.liczbaDzieci.Location = new System.Drawing.Point(94, 10);
            this.liczbaDzieci.Name = "liczbaDzieci";
            this.liczbaDzieci.Properties.Appearance.Options.UseTextOptions = true;
            this.liczbaDzieci.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.liczbaDzieci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.liczbaDzieci.Properties.Mask.EditMask = "n0";
            this.liczbaDzieci.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.liczbaDzieci.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.liczbaDzieci.Size = new System.Drawing.Size(100, 20);
            this.liczbaDzieci.TabIndex = 2;
            this.liczbaDzieci.EditValueChanged += new System.EventHandler(this.liczbaDzieci_EditValueChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(531, 382);
            this.xtraTabPage1.Text = "Dziecko 1";
            // 
            // dzieciTabs
            // 
            this.dzieciTabs.Location = new System.Drawing.Point(15, 36);
            this.dzieciTabs.Name = "dzieciTabs";
            this.dzieciTabs.SelectedTabPage = this.xtraTabPage1;
            this.dzieciTabs.Size = new System.Drawing.Size(537, 410);
            this.dzieciTabs.TabIndex = 3;
            this.dzieciTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // ulgaMalzonekLabel
            // 
            this.ulgaMalzonekLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulgaMalzonekLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ulgaMalzonekLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ulgaMalzonekLabel.Location = new System.Drawing.Point(453, 452);
            this.ulgaMalzonekLabel.Name = "ulgaMalzonekLabel";
            this.ulgaMalzonekLabel.Size = new System.Drawing.Size(91, 13);
            this.ulgaMalzonekLabel.TabIndex = 11;
            this.ulgaMalzonekLabel.Text = "0,00 zł";
            // 
            // ulgaPodatnikLabel
            // 
            this.ulgaPodatnikLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ulgaPodatnikLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ulgaPodatnikLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ulgaPodatnikLabel.Location = new System.Drawing.Point(290, 452);
            this.ulgaPodatnikLabel.Name = "ulgaPodatnikLabel";
            this.ulgaPodatnikLabel.Size = new System.Drawing.Size(91, 13);
            this.ulgaPodatnikLabel.TabIndex = 10;
            this.ulgaPodatnikLabel.Text = "0,00 zł";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(398, 452);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Małżonek:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(239, 452);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Podatnik:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(49, 452);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(127, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Ulga na dzieci ogólnie: ";
            // 
            // UlgaRodzinnaPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulgaMalzonekLabel);
            this.Controls.Add(this.ulgaPodatnikLabel);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dzieciTabs);
            this.Controls.Add(this.liczbaDzieci);
            this.Controls.Add(this.labelControl1);
            this.Name = "UlgaRodzinnaPanel";
            this.Size = new System.Drawing.Size(569, 487);
            ((System.ComponentModel.ISupportInitialize)(this.liczbaDzieci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzieciTabs)).EndInit();
            this.dzieciTabs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit liczbaDzieci;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl dzieciTabs;
        private DevExpress.XtraEditors.LabelControl ulgaMalzonekLabel;
        private DevExpress.XtraEditors.LabelControl ulgaPodatnikLabel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
