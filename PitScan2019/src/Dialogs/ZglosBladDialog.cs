/*
 * Report dialog that checks the description, then builds a plain-text message with the program
 * name, version, report kind, reply address and description. It sends the message through the
 * shared mailer or a new one. On success it thanks the user and closes with OK; when sending fails
 * it shows the error and stays open, so the typed text is kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common.MailClient;
using DevExpress.XtraEditors;
using Pity.Base;
using Pity.Base.Dialogs;

namespace Common.Core.UI.Dialogs
{
    /// <summary>
    /// The user describes a fault or a suggestion; the report is mailed to the program's error
    /// address together with the program version.
    /// </summary>
    public class ZglosBladDialog : DialogBase
    {
        private PanelControl contentPanel;
        private RadioButton bladRadio;
        private RadioButton sugestiaRadio;
        private LabelControl emailLabel;
        private TextEdit emailEdit;
        private LabelControl opisLabel;
        private MemoEdit opisEdit;

        public ZglosBladDialog()
        {
            InitializeComponent();
            OkButtonText = "WYŚLIJ";
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // An empty or whitespace-only description marks the memo with an error and keeps the
            // dialog open, and nothing is sent.
            if (string.IsNullOrWhiteSpace(opisEdit.Text))
            {
                m_errorProvider.SetError(opisEdit, "Wpisz opis zgłoszenia");
                return;
            }

            string rodzaj = bladRadio.Checked ? "Błąd" : "Sugestia";
            string body = "Program: " + Constants.PROGRAM_NAME + " wersja " + Application.ProductVersion
                + "\nRodzaj: " + rodzaj
                + "\nAdres do odpowiedzi: " + emailEdit.Text.Trim()
                + "\nOpis:\n" + opisEdit.Text;
            try
            {
                // Constants.Mailer is used when set, otherwise a new Mailer. The report kind goes
                // into the subject as well as the body.
                WaitCursor.Show();
                (Constants.Mailer ?? new Mailer()).Send(Constants.PROGRAM_NAME + " " + rodzaj, body, null, new string[] { "bledy@producent.example" });
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Nie udało się wysłać zgłoszenia:\n" + ex.Message);
                return;
            }
            CommonDialogs.MessageBoxInfo("Zgłoszenie zostało wysłane. Dziękujemy.");
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            contentPanel = new PanelControl();
            bladRadio = new RadioButton();
            sugestiaRadio = new RadioButton();
            emailLabel = new LabelControl();
            emailEdit = new TextEdit();
            opisLabel = new LabelControl();
            opisEdit = new MemoEdit();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            contentPanel.Controls.Add(bladRadio);
            contentPanel.Controls.Add(sugestiaRadio);
            contentPanel.Controls.Add(emailLabel);
            contentPanel.Controls.Add(emailEdit);
            contentPanel.Controls.Add(opisLabel);
            contentPanel.Controls.Add(opisEdit);
            contentPanel.Dock = DockStyle.Fill;
            // 
            // bladRadio
            // 
            bladRadio.Checked = true;
            bladRadio.Location = new Point(16, 16);
            bladRadio.Text = "Błąd";
            bladRadio.Size = new Size(120, 22);
            // 
            // sugestiaRadio
            // 
            sugestiaRadio.Location = new Point(140, 16);
            sugestiaRadio.Text = "Sugestia";
            sugestiaRadio.Size = new Size(120, 22);
            // 
            // emailLabel
            // 
            emailLabel.Location = new Point(16, 50);
            emailLabel.Text = "Twój adres e-mail (do odpowiedzi):";
            // 
            // emailEdit
            // 
            emailEdit.Location = new Point(16, 70);
            emailEdit.Size = new Size(448, 24);
            // 
            // opisLabel
            // 
            opisLabel.Location = new Point(16, 104);
            opisLabel.Text = "Opis:";
            // 
            // opisEdit
            // 
            opisEdit.Location = new Point(16, 124);
            opisEdit.Size = new Size(448, 200);
            // 
            // ZglosBladDialog
            // 
            ClientSize = new Size(480, 405);
            Controls.Add(contentPanel);
            contentPanel.BringToFront();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ZglosBladDialog";
            Text = "Zgłoś błąd / sugestię";
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
