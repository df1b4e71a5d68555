/*
 * Uploads an open set to the PelnoNix service after logging in. Each document is exported to a PDF
 * and Base64-encoded, then sent with the set's e-declaration, the remarks typed here, the owner's
 * e-mail and id, the set amount and the receipt flag. The online record is docs.ZestawOnline, or
 * else the first one linked to the set; without one the dialog only shows a notice and hides the
 * OK button. After an accepted upload the record's status becomes Wys and is saved in a
 * transaction, so the next send goes as an update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PdfSharp.Pdf;
using Pit.Types;
using PitDB.Model;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.Printing;
using Pity.PelnoNix;
using Pity.PelnoNix.Items;

namespace PitScan2019.Forms
{
    /// <summary>
    /// Sends a saved set that came from the online service back to it: one PDF per form, the
    /// sent e-declaration and the user's remarks. A set sent before is sent again as an update.
    /// </summary>
    public class SendDataDialog : DialogBase
    {
        private readonly Documents docs;
        private readonly ZestawOnline zestawOnline;

        private PanelControl contentPanel;
        private LabelControl infoLabel;
        private LabelControl uwagiLabel;
        private MemoEdit uwagiEdit;

        public SendDataDialog(Documents docs)
        {
            this.docs = docs;
            // With neither source available this field is null. OnOkClick uses it without a check,
            // which is why the OK button is hidden below in that case.
            this.zestawOnline = docs.ZestawOnline ?? docs.Zestaw?.ZestawyOnline.FirstOrDefault();
            InitializeComponent();
            OkButtonText = "WYŚLIJ";
            if (zestawOnline != null)
            {
                infoLabel.Text = "Zestaw: " + docs.Zestaw.Nazwa
                    + "\nUżytkownik: " + zestawOnline.UserEmail
                    + "\nKwota: " + docs.Zestaw.KwotaZestawu.ToString("N2")
                    + "\nFormularze: " + docs.GetDocumentCount();
                uwagiEdit.Text = zestawOnline.Uwagi;
            }
            else
            {
                infoLabel.Text = "Zestaw nie pochodzi z serwisu PelnoNix.";
                OkButtonVisible = false;
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                WaitCursor.Show();
                ApiClass api = new ApiClass();
                // A failed login shows the service's error text and stops before any PDF is
                // exported.
                if (!api.Zaloguj())
                {
                    CommonDialogs.MessageBoxError("Nie udało się zalogować do serwisu PelnoNix.\n" + api.Error);
                    return;
                }

                List<ReadyFilesItem> files = new List<ReadyFilesItem>();
                foreach (Document doc in docs.DocItems)
                {
                    // The file built for docs.MainDocument is flagged Main, matched by reference.
                    files.Add(new ReadyFilesItem()
                    {
                        FileBase64 = PdfToBase64(PdfClass.ExportOneDocument(doc)),
                        Main = doc == docs.MainDocument,
                        Nazwa = doc.GetFriendlyName() + ".pdf",
                        RodzajFormualrza = doc.DocType.ToString()
                    });
                }

                PitDB.Model.Zestaw zestaw = docs.Zestaw;
                // A record already marked Wys is sent as an update; any other status is sent as a
                // first upload.
                bool update = zestawOnline.Status == PelnoNixZestawStatus.Wys;
                // A null e-declaration is sent as an empty string.
                if (!api.UploadZestaw(zestawOnline.PelnonixId, files, zestaw.Edek ?? string.Empty, uwagiEdit.Text,
                    zestawOnline.UserEmail, zestawOnline.UserId, zestaw.KwotaZestawu, zestaw.CzypobranoUpo, update))
                {
                    CommonDialogs.MessageBoxError(api.Error);
                    return;
                }

                // The status changes only after the service accepted the upload, so a failed
                // attempt is retried as a first send.
                zestawOnline.Status = PelnoNixZestawStatus.Wys;
                using (var transaction = Context.SessionDb.BeginTransaction())
                {
                    Context.SessionDb.Update(zestawOnline);
                    transaction.Commit();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception, from export, upload or the database update, is shown to the user,
                // and DialogResult stays unset.
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Saves the whole PDF into memory and returns its bytes as one Base64 string.
        /// </summary>
        private static string PdfToBase64(PdfDocument pdf)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                pdf.Save(ms);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        private void InitializeComponent()
        {
            contentPanel = new PanelControl();
            infoLabel = new LabelControl();
            uwagiLabel = new LabelControl();
            uwagiEdit = new MemoEdit();
            contentPanel.SuspendLayout();
            SuspendLayout();
            // 
            // contentPanel
            // 
            contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            contentPanel.Controls.Add(infoLabel);
            contentPanel.Controls.Add(uwagiLabel);
            contentPanel.Controls.Add(uwagiEdit);
            contentPanel.Dock = DockStyle.Fill;
            // 
            // infoLabel
            // 
            infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
            infoLabel.Location = new Point(16, 16);
            infoLabel.Size = new Size(448, 80);
            // 
            // uwagiLabel
            // 
            uwagiLabel.Location = new Point(16, 104);
            uwagiLabel.Text = "Uwagi dla użytkownika:";
            // 
            // uwagiEdit
            // 
            uwagiEdit.Location = new Point(16, 124);
            uwagiEdit.Size = new Size(448, 140);
            // 
            // SendDataDialog
            // 
            ClientSize = new Size(480, 345);
            Controls.Add(contentPanel);
            contentPanel.BringToFront();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "SendDataDialog";
            Text = "Wyślij zestaw do serwisu PelnoNix";
            contentPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
