namespace Pity.Base.Pit11Dialogs
{
    partial class InsertOsobaNiefizycznaDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertOsobaNiefizycznaDialog));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.regonEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazwaEdit = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(21, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "REGON:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(21, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Nazwa";
            // 
            // regonEdit
            // 
            this.regonEdit.Location = new System.Drawing.Point(89, 33);
            this.regonEdit.Name = "regonEdit";
            this.regonEdit.Properties.Mask.EditMask = "f0";
            this.regonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.regonEdit.Properties.Mask.ShowPlaceHolders = false;
            this.regonEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.regonEdit.Properties.MaxLength = 14;
            this.regonEdit.Size = new System.Drawing.Size(151, 20);
            this.regonEdit.TabIndex = 4;
            // 
            // nazwaEdit
            // 
            this.nazwaEdit.Location = new System.Drawing.Point(89, 67);
            this.nazwaEdit.Name = "nazwaEdit";
            this.nazwaEdit.Size = new System.Drawing.Size(334, 52);
            this.nazwaEdit.TabIndex = 5;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.nazwaEdit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.regonEdit);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(451, 144);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Dane osoby niefizycznej";
            // 
            // InsertOsobaNiefizycznaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 211);
            this.Controls.Add(this.groupControl1);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "InsertOsobaNiefizycznaDialog";
            this.Text = "Wstaw dane osoby niefizycznej";
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit regonEdit;
        private DevExpress.XtraEditors.MemoEdit nazwaEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
