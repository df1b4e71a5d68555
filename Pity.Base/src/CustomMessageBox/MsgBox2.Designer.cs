namespace Pity.Base.CustomMessageBox
{
    partial class MsgBox2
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
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this._plFooter = new DevExpress.XtraEditors.PanelControl();
            this._picIcon = new DevExpress.XtraEditors.PictureEdit();
            this.msgLabel = new DevExpress.XtraEditors.LabelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._plFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picIcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Pity.Base.Properties.Resources.znaczek;
            this.pictureEdit1.Location = new System.Drawing.Point(262, 0);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(116, 44);
            this.pictureEdit1.TabIndex = 0;
            // 
            // _plFooter
            // 
            this._plFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(45, 170, 225);
            this._plFooter.Appearance.Options.UseBackColor = true;
            this._plFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._plFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._plFooter.Location = new System.Drawing.Point(0, 132);
            this._plFooter.Name = "_plFooter";
            this._plFooter.Padding = new System.Windows.Forms.Padding(0, 15, 20, 0);
            this._plFooter.Size = new System.Drawing.Size(440, 70);
            this._plFooter.TabIndex = 1;
            // 
            // _picIcon
            // 
            this._picIcon.Location = new System.Drawing.Point(12, 12);
            this._picIcon.Name = "_picIcon";
            this._picIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._picIcon.Properties.Appearance.Options.UseBackColor = true;
            this._picIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._picIcon.Properties.ReadOnly = true;
            this._picIcon.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this._picIcon.Properties.ShowMenu = false;
            this._picIcon.Size = new System.Drawing.Size(64, 64);
            this._picIcon.TabIndex = 4;
            // 
            // msgLabel
            // 
            this.msgLabel.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.msgLabel.Appearance.Options.UseFont = true;
            this.msgLabel.Appearance.Options.UseTextOptions = true;
            this.msgLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.msgLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.msgLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.msgLabel.Location = new System.Drawing.Point(88, 78);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(340, 48);
            this.msgLabel.TabIndex = 5;
            this.msgLabel.Text = "--MESSAGE--";
            this.msgLabel.TextChanged += new System.EventHandler(this.MsgLabel_TextChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Location = new System.Drawing.Point(88, 44);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(81, 28);
            this.titleLabel.TabIndex = 6;
            this.titleLabel.Text = "--TITLE--";
            // 
            // MsgBox2
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(238, 230, 242);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 202);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this._picIcon);
            this.Controls.Add(this._plFooter);
            this.Controls.Add(this.pictureEdit1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MsgBox2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MsgBox2";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._plFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picIcon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl _plFooter;
        private DevExpress.XtraEditors.PictureEdit _picIcon;
        private DevExpress.XtraEditors.LabelControl msgLabel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
    }
}
