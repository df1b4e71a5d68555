using System;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Base.Printing;
using PitDB.Model;
using PitScan.Business;

namespace Pity.Base.Classes
{
    /// <summary>
    /// Saving and printing the official receipt (UPO) stored with a sent set. The receipt is laid
    /// out on the UPO form (UPO_Document), which reads the stored XML.
    /// </summary>
    public static class UpoFunctions
    {
        /// <summary>
        /// Builds a one-document set holding the receipt of the given set, or returns null after
        /// telling the user there is none.
        /// </summary>
        private static Documents.Documents CreateUpoDocuments(Zestaw zestaw, ContextApp context)
        {
            if (zestaw == null || string.IsNullOrEmpty(zestaw.Upo) || !zestaw.CzypobranoUpo)
            {
                CommonDialogs.MessageBoxInfo("Nie ma UPO dla tej deklaracji");
                return null;
            }

            var docs = new Documents.Documents(context) { Zestaw = zestaw };
            Document upo = docs.AddDocument(true, DocType.UPO, true, context);
            if (upo == null)
                return null;
            docs.MainDocument = upo;
            return docs;
        }

        /// <summary>
        /// Asks for a file name and writes the receipt there as a PDF: the UPO form with the
        /// receipt's data drawn on it.
        /// </summary>
        public static void ZapiszDoPdf(Zestaw zestaw, ContextApp context)
        {
            var docs = CreateUpoDocuments(zestaw, context);
            if (docs == null)
                return;

            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = "Zapisz UPO";
                dialog.Filter = "Pliki PDF (*.pdf)|*.pdf";
                dialog.FileName = "UPO_" + string.Join("_", (zestaw.Nazwa ?? "zestaw").Split(System.IO.Path.GetInvalidFileNameChars())) + ".pdf";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    WaitCursor.Show();
                    using (var pdf = PdfClass.ExportOneDocument(docs.MainDocument))
                        pdf.Save(dialog.FileName);
                    CommonDialogs.MessageBoxInfo("Zapisano UPO w pliku " + dialog.FileName);
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex);
                }
            }
        }

        /// <summary>
        /// Prints the receipt through the program's print dialog.
        /// </summary>
        public static void DrukujUPO(Zestaw zestaw)
        {
            var context = new ContextApp();
            var docs = CreateUpoDocuments(zestaw, context);
            if (docs == null)
                return;

            using (var printing = new PrintingClass(docs, 0, context))
            {
                printing.PrintFormularz();
            }
        }
    }
}
