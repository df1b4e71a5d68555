/*
 * Exports the given documents to PDF files in the user's Personal folder, opens the default mail
 * client with those files attached and a fixed subject and body, and then deletes the files. Any
 * failure in export or mailing is shown in an error dialog and is not rethrown.
 */
using System;
using System.Linq;
using Pity.Base.Documents;
using Common.MailClient;
using Pity.Base.Printing;
using System.IO;

namespace Pity.Base.Helpers
{
    public class SendDocumentsByMail
    {
        public void SendClientMail(Documents.Documents docs)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            try
            {
                WaitCursor.Show();
                string[] paths;
                // The using block disposes the exporter before the mail client receives the paths.
                using (PdfClass pdf = new PdfClass(docs))
                {
                    paths = pdf.ExportToPdf(path, true).ToArray();
                }

                // The recipient is empty, and the files are deleted as soon as this call returns.
                MailClient.SendEmailDefualtClient("", "Zeznanie podatkowe", "Zeznanie podatkowe", paths);
                // Each deletion has its own try block, so one locked or missing file does not stop
                // the others; empty path entries are skipped.
                for (int i = 0; i < paths.Length; i++)
                {
                    try
                    {
                        if (paths[i] != string.Empty)
                            File.Delete(paths[i]);
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception er)
            {
                CommonDialogs.MessageBoxError(er);
            }
        }
    }
}
