/*
 * Downloads one file asynchronously with WebClient while a modal progress window is open, and
 * closes the window by setting DialogResult. The Shown event starts StartDownload. It prepares the
 * target folder, removes an old copy, and wires the progress and completion handlers to a new
 * client kept in the client field. The progress handler updates the bar and the label. The
 * completion handler disposes the client, clears the field and chooses OK or Cancel, deleting the
 * partial file on failure. The Cancel button acts only through that shared field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Downloads one file (an installer or a program update) from the given address to destFile,
    /// showing the progress. DialogResult.OK means the file is complete on disk; on an error or
    /// Cancel the partial file is removed and the result is Cancel.
    /// </summary>
    public class UpdateProgressDialog : XtraForm
    {
        private readonly string host;
        private readonly string destFile;
        private readonly ProgressBar progressBar;
        private readonly System.Windows.Forms.Label statusLabel;
        private WebClient client;

        public UpdateProgressDialog(string host, string destFile)
        {
            this.host = host;
            this.destFile = destFile;

            this.statusLabel = new System.Windows.Forms.Label { Location = new Point(16, 16), Size = new Size(420, 36), Text = "Pobieranie pliku " + Path.GetFileName(destFile) + "..." };
            this.progressBar = new ProgressBar { Location = new Point(16, 56), Size = new Size(420, 22), Minimum = 0, Maximum = 100 };
            var cancelButton = new SimpleButton { Text = "Anuluj", Location = new Point(326, 92), Size = new Size(110, 30) };
            // CancelAsync ends the download through DownloadFileCompleted with Cancelled set;
            // before the download starts and after it finishes the field is null, so the click
            // does nothing.
            cancelButton.Click += (s, e) => this.client?.CancelAsync();

            this.Text = "Pobieranie";
            this.Font = new Font("Open Sans", 9F);
            this.ClientSize = new Size(452, 136);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // Without a control box the window closes only when a handler sets DialogResult.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(cancelButton);
            // Starting on Shown runs the download after the window is visible, so a failure can
            // set DialogResult on a dialog that is already displayed.
            this.Shown += (s, e) => StartDownload();
        }

        private void StartDownload()
        {
            try
            {
                string dir = Path.GetDirectoryName(this.destFile);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                if (File.Exists(this.destFile))
                    File.Delete(this.destFile);

                this.client = new WebClient();
                this.client.DownloadProgressChanged += Client_DownloadProgressChanged;
                this.client.DownloadFileCompleted += Client_DownloadFileCompleted;
                // An invalid address makes the Uri constructor throw, and the catch below reports
                // it.
                this.client.DownloadFileAsync(new Uri(this.host), this.destFile);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Clamps the value to the bar's 0-100 range, because ProgressBar throws for a value
            // outside Minimum..Maximum.
            this.progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            // Integer division truncates to whole kilobytes: 1,535,000 bytes show as 1,499 KB.
            this.statusLabel.Text = string.Format("Pobrano {0:N0} z {1:N0} KB", e.BytesReceived / 1024, e.TotalBytesToReceive / 1024);
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.client.Dispose();
            this.client = null;
            // A user cancel and a failed transfer are handled the same way, except that only an
            // error is reported.
            if (e.Cancelled || e.Error != null)
            {
                try
                {
                    if (File.Exists(this.destFile))
                        File.Delete(this.destFile);
                }
                catch
                {
                    // the partial file may still be locked; it is replaced on the next download
                }
                if (e.Error != null)
                    CommonDialogs.MessageBoxError("Nie udało się pobrać pliku:\n" + e.Error.Message);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
