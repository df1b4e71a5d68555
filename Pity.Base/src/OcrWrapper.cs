/*
 * Checks for and installs the OCR add-on. OCRInstall reports whether its interop library is in the
 * application folder; DowloadOCRInstall downloads the setup program into the app-data folder
 * through a modal progress dialog. After a successful download StartInstall runs on a separate
 * thread, and the owner form is closed right after that thread starts.
 */
using Pity.Base.Dialogs;
using Pity.Base.Properties;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Common.Core;

namespace Pity.Base
{
    public class OcrWrapper
    {
        public static bool OCRInstall()
        {
            if (File.Exists(Path.Combine(Constants.APP_PATH, "Interop.NSOCRLib.dll")))
                return true;
            else
                return false;
        }

        public void DowloadOCRInstall(Form owner)
        {
            string host = string.Empty;
            string file_path = string.Empty;

            host = Constants.Updates_URL_PRO + "OcrProSetup.exe";
            file_path = "OcrProSetup.exe";

            string dest_file = Path.Combine(Constants.AppDataFolder, file_path);

            Form frm = new UpdateProgressDialog(host, dest_file);
            frm.Owner = owner;
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Thread th = new Thread(() => StartInstall(dest_file));
                th.Start();

                owner.Close();
            }           
        }
        public void StartInstall(string file)
        {
            if (File.Exists(file))
            {
                Process prssPDFUtil = new Process();
                prssPDFUtil.StartInfo.FileName = file;
                // The setup is started with the /SILENT switch and is not awaited; if the file is
                // missing, nothing happens.
                prssPDFUtil.StartInfo.Arguments = "/SILENT";
                prssPDFUtil.Start();
            }
        }
    }
}
