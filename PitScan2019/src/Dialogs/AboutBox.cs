/*
 * Fixed-size modal about dialog: the constructor builds the controls, then fills the name label
 * and a three-line info label with the product version, the tax year constant and the
 * e-declaration gate in use. The OK button is both the accept and the cancel button, so Enter and
 * Esc both close it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Core.UI.Dialogs
{
    /// <summary>
    /// Program name, version, tax year and the e-declaration gate the program sends to.
    /// </summary>
    public class AboutBox : XtraForm
    {
        private PictureEdit logoEdit;
        private LabelControl nameLabel;
        private LabelControl infoLabel;
        private SimpleButton okButton;

        /// <param name="bramkaProdukcyjna">True when e-declarations go to the production gate, false for the test gate.</param>
        public AboutBox(bool bramkaProdukcyjna)
        {
            InitializeComponent();
            nameLabel.Text = Constants.PROGRAM_NAME;
            infoLabel.Text = "Wersja: " + Application.ProductVersion
                + "\nRok podatkowy: " + Constants.ROK_PODATKOWY
                + "\nBramka e-Deklaracji: " + (bramkaProdukcyjna ? "produkcyjna" : "testowa");
        }

        private void InitializeComponent()
        {
            logoEdit = new PictureEdit();
            nameLabel = new LabelControl();
            infoLabel = new LabelControl();
            okButton = new SimpleButton();
            SuspendLayout();
            // 
            // logoEdit
            // 
            logoEdit.BackColor = Color.FromArgb(40, 84, 131);
            logoEdit.EditValue = global::PitScan2019.Properties.Resources.logo_1;
            logoEdit.Location = new Point(16, 16);
            logoEdit.Size = new Size(138, 50);
            // 
            // nameLabel
            // 
            nameLabel.Font = new Font("Open Sans", 14F, FontStyle.Bold);
            nameLabel.ForeColor = Color.FromArgb(40, 84, 131);
            nameLabel.Location = new Point(170, 16);
            // 
            // infoLabel
            // 
            infoLabel.Location = new Point(170, 56);
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(294, 130);
            okButton.Size = new Size(120, 34);
            okButton.Text = "OK";
            // 
            // AboutBox
            // 
            AcceptButton = okButton;
            CancelButton = okButton;
            ClientSize = new Size(430, 180);
            Controls.Add(logoEdit);
            Controls.Add(nameLabel);
            Controls.Add(infoLabel);
            Controls.Add(okButton);
            Font = new Font("Open Sans", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "O programie";
            ResumeLayout(false);
        }
    }
}
