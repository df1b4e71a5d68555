using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using PitScan.Business;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Base of the program's modal dialogs: a strip at the bottom with the OK and Cancel buttons.
    /// OK calls OnOkClick, which a dialog overrides to check its input and set DialogResult.OK
    /// itself; Cancel calls OnAlunujClick, which closes the dialog with DialogResult.Cancel.
    /// </summary>
    public class DialogBase : XtraForm
    {
        private readonly Panel buttonsPanel;
        private readonly SimpleButton okButton;
        private readonly SimpleButton anulujButton;

        protected DXErrorProvider m_errorProvider;

        /// <summary>
        /// Application context (database session) of the caller.
        /// </summary>
        public ContextApp Context { get; set; }

        public string OkButtonText
        {
            get { return this.okButton.Text; }
            set { this.okButton.Text = value; }
        }

        public bool OkButtonVisible
        {
            get { return this.okButton.Visible; }
            set { this.okButton.Visible = value; }
        }

        public string AnulujButtonText
        {
            get { return this.anulujButton.Text; }
            set { this.anulujButton.Text = value; }
        }

        public DialogBase()
        {
            this.m_errorProvider = new DXErrorProvider();
            this.m_errorProvider.ContainerControl = this;

            this.okButton = new SimpleButton();
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Size = new Size(120, 34);
            this.okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.okButton.Click += OkButton_Click;

            this.anulujButton = new SimpleButton();
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Text = "ANULUJ";
            this.anulujButton.Size = new Size(120, 34);
            this.anulujButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.anulujButton.Click += AnulujButton_Click;

            this.buttonsPanel = new Panel();
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Height = 65;
            this.buttonsPanel.BackColor = Color.FromArgb(242, 242, 242);
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Controls.Add(this.anulujButton);
            this.buttonsPanel.Resize += (s, e) => PlaceButtons();

            this.SuspendLayout();
            this.Font = new Font("Open Sans", 9F);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.Controls.Add(this.buttonsPanel);
            this.ResumeLayout(false);
            PlaceButtons();
        }

        private void PlaceButtons()
        {
            int top = (this.buttonsPanel.Height - this.okButton.Height) / 2;
            this.anulujButton.Location = new Point(this.buttonsPanel.Width - this.anulujButton.Width - 12, top);
            this.okButton.Location = new Point(this.anulujButton.Left - this.okButton.Width - 8, top);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            OnOkClick();
        }

        private void AnulujButton_Click(object sender, EventArgs e)
        {
            OnAlunujClick();
        }

        /// <summary>
        /// Clears the validation marks of the previous attempt. Closing is left to the dialog,
        /// which sets DialogResult.OK once its input is accepted.
        /// </summary>
        protected virtual void OnOkClick()
        {
            this.m_errorProvider.ClearErrors();
        }

        protected virtual void OnAlunujClick()
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
