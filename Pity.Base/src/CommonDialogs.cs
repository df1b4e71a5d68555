#region using
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using Pity.Base.CustomMessageBox;
using Common.Core;
#endregion using

namespace Pity.Base
{
    /// <summary>Wrapper for standard MessageBox dialogs.</summary>
    public class CommonDialogs
    {
        public CommonDialogs()
        {
        }

        #region Information MessageBoxes

        /// <summary>
        /// Shows an error dialog box.
        /// </summary>
        /// <param name="ex">Exception with Message text to show.</param>
        public static void MessageBoxError(System.Exception ex)
        {
            MsgInit.Show(ex.Message, "Błąd", Buttons.OK, IconEnum.Error);
            SendErrorEmail(ex);
        }

        /// <summary>
        /// Shows an error dialog box with the stack trace.
        /// </summary>
        /// <param name="ex">Exception with Message text to show in the dialog.</param>
        public static void MessageBoxError(IWin32Window owner, System.Exception ex)
        {
            MsgInit.Show(ex.Message + "\n" + ex.StackTrace, "Błąd", Buttons.OK, IconEnum.Error);
            SendErrorEmail(ex);
        }

        public static void MessageBoxError(string title, System.Exception ex)
        {
            string emsg = ex.Message;
            emsg += "\n" + ex.StackTrace;
            MsgInit.Show(title + "\n" + emsg, "Błąd", Buttons.OK, IconEnum.Error);
            SendErrorEmail(ex);
        }
        static void SendErrorEmail(Exception ex)
        {
            var exception = ex.Message + "\n";
            if(!string.IsNullOrEmpty(ex.StackTrace))
            {
                exception += ex.StackTrace + "\n";
            }
            if(ex.InnerException != null)
                exception += "InnerExc:\n" + ex.InnerException.ToString();
            AddErrorMsg(exception);
            try
            {
                string version = "OPP wersja: " + Application.ProductVersion;
                string ip = Tools.GetPublicIP();
                var mailer = new Common.MailClient.Mailer();
                mailer.Send(Constants.PROGRAM_NAME + " Błąd", "Program: " + version + ", IP: " + ip + "\nOpis: " + exception, null, new string[] { "bledy@producent.example" });
            }
            catch
            { 
            }            
        }

        static void SendErrorEmail(string error)
        {
            try
            {
                string version = "OPP wersja: " + Application.ProductVersion;
                string ip = Tools.GetIPAddress();
                var mailer = new Common.MailClient.Mailer();
                mailer.Send(Constants.PROGRAM_NAME + " Błąd", "Program: " + version + " , IP: " + ip + ",\nBłąd:\n" + error, null, new string[] { "bledy@producent.example" });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows an error dialog box.
        /// </summary>
        /// <param name="sError">Error string to show.</param>
        public static void MessageBoxError(string sError)
        {
            MsgInit.Show(sError, "Błąd", Buttons.OK, IconEnum.Error);
        }

        /// <summary>
        /// Shows an error dialog box.
        /// </summary>
        /// <param name="sError">Error string to show in the dialog.</param>
        public static void MessageBoxError(IWin32Window owner, string sError)
        {
            MsgInit.Show(sError, "Błąd", Buttons.OK, IconEnum.Error);
        }

        public static void MessageBoxError(string sTitle, string sError)
        {
            MsgInit.Show(sError, string.Format("{0} - {1}", AssemblyTitle, sTitle), Buttons.OK, IconEnum.Error);
        }

        /// <summary>
        /// Shows an information dialog box.
        /// </summary>
        /// <param name="sInfo">Information string to show.</param>
        public static void MessageBoxInfo(string sInfo)
        {
            MsgInit.Show(sInfo, "Informacja", Buttons.OK, IconEnum.Info);
        }

        /// <summary>
        /// Shows an information dialog box.
        /// </summary>
        /// <param name="sInfo">Information string to show in the dialog.</param>
        public static void MessageBoxInfo(IWin32Window owner, string sInfo)
        {
            MsgInit.Show(sInfo, "Informacja", Buttons.OK, IconEnum.Info);
        }

        /// <summary>
        /// Shows 'Completed successfully' dialog box.
        /// </summary>
        public static void MessageBoxDone()
        {
            MsgInit.Show("Zakończono pomyślnie.", "Informacja", Buttons.OK, IconEnum.Info);
        }

        /// <summary>
        /// Shows a question dialog box.
        /// </summary>
        /// <param name="sMessage">Question string to show in the dialog.</param>
        /// <returns>DialogResult.Yes or DialogResult.No </returns>
        public static DialogResult MessageBoxYesNo(string sMessage)
        {
            return MsgInit.Show(sMessage, "Pytanie", Buttons.YesNo, IconEnum.Question);
        }

        /// <summary>
        /// Shows a question dialog box.
        /// </summary>
        /// <param name="sMessage">Question string to show in the dialog.</param>
        /// <returns>DialogResult.Yes or DialogResult.No </returns>
        public static DialogResult MessageBoxYesNo(IWin32Window owner, string sMessage)
        {
            
            return MsgInit.Show(sMessage, "Pytanie", Buttons.YesNo, IconEnum.Question);
        }


        #endregion

        #region Attributes

        public static string AssemblyTitle
        {
            get
            {
                return Constants.PROGRAM_NAME ;
            }
        }

        /// <summary>
        /// Dopisuje komunikat błędu do pliku log.txt.
        /// </summary>
        /// <param name="msg"></param>
        static void AddErrorMsg(string msg)
        {
            try
            {
                string errdir = Path.Combine(Constants.AppDataFolder, "Errors");
                if (!Directory.Exists(errdir))
                {
                    Directory.CreateDirectory(errdir);
                }
                StreamWriter sw = File.AppendText(Path.Combine(errdir, "log.txt"));
                sw.WriteLine(msg);               
                sw.Close();
            }
            catch { }
        }

        #endregion
    }
}
