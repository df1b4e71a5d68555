/*
 * Prints or previews a UPO stored as XML text on a Zestaw. Print and PodgladUpo share the same
 * setup: GetPrintData parses the Potwierdzenie elements into string fields, then a PrintDocument
 * is built whose PrintPage handler draws the first page of a PDF template as an image and writes
 * those fields over it at fixed positions. GetPrintData must finish before the page is drawn,
 * because the handler only reads the fields. An exception while reading the UPO is shown as an
 * information message and stops printing or preview.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using O2S.Components.PDFRender4NET;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.CommonControls;
using PitDB.Model;
using Common.Core;
using System.Xml;

namespace eDeklaracje.Form
{
    public class PrintUpo
    {
        /// <summary>
        /// Filled by GetPrintData and read by Document_PrintPage; values from a previous call stay
        /// until they are overwritten.
        /// </summary>
        private readonly Zestaw zestaw;
        private PrintDocument document;
        private readonly String NazwaPodmiotu = String.Empty;
        private String NumerReferencyjny = String.Empty;
        private String SkrotDokumentu = String.Empty;
        private String SkrotZlozonejStruktury = String.Empty;
        private String NazwaStrukturyLogicznej = String.Empty;
        private String DataWplyniecia = String.Empty;
        private String UrzadSkarbowy = String.Empty;
        private String StempelCzasu = String.Empty;
        private String Nip1 = String.Empty;
        private String Nip2 = String.Empty;
        
        public PrintUpo(Zestaw zestaw)
        {
            this.zestaw = zestaw;
        }

        public void Print()
        {
            try
            {
                // A missing UPO or a missing required element ends up here as a message, and
                // nothing is printed.
                GetPrintData();
            }
            catch (Exception ex)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo(ex.Message);
                return;
            }

            Pity.Base.WaitCursor.Show();

            document = new PrintDocument();
            document.PrintController = new PrintControllerWithStatus();
            document.DocumentName = "Potwierdzenie UPO";
            document.PrintPage += this.Document_PrintPage;

            System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
            dialog.Document = document;

            // Printing starts only when the user confirms the dialog; cancelling does nothing
            // more.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dialog.Document.Print();

            }
        }

        public void PodgladUpo()
        {
            try
            {
                GetPrintData();
            }
            catch (Exception ex)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo(ex.Message);
                return;
            }

            Pity.Base.WaitCursor.Show();

            document = new PrintDocument();
            document.PrintController = new PrintControllerWithStatus();
            document.DocumentName = "Potwierdzenie UPO";
            document.PrintPage += this.Document_PrintPage;

            // The preview raises the same PrintPage handler to render its page.
            MyPrintPreviewDialog dialog = new MyPrintPreviewDialog();
            dialog.Text = "Podgląd UPO";
            dialog.Document = document;

            dialog.ShowDialog();
        }

        private void GetPrintData()
        {
            // With no Zestaw the fields stay empty, so the page shows only the template and the
            // print time.
            if (zestaw == null)
            {
                return;
            }

            Pity.Base.WaitCursor.Show();

            if(String.IsNullOrEmpty(zestaw.Upo))
            {
                throw new Exception("Nie ma UPO dla tej deklaracji");
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(zestaw.Upo);
            // Each Potwierdzenie element overwrites the fields, so when there are several the last
            // one wins; when there are none the fields keep their earlier values.
            foreach (XmlNode node in doc.GetElementsByTagName("Potwierdzenie"))
            {
                // These child elements are read without a null check; if one is absent, the
                // resulting exception message is shown by Print or PodgladUpo.
                NumerReferencyjny = node["NumerReferencyjny"].InnerText;
                SkrotDokumentu = node["SkrotDokumentu"].InnerText;
                SkrotZlozonejStruktury= node["SkrotZlozonejStruktury"].InnerText;
                NazwaStrukturyLogicznej = node["NazwaStrukturyLogicznej"].InnerText;
                DataWplyniecia = node["DataWplyniecia"].InnerText;
                UrzadSkarbowy = node["KodUrzedu"].InnerText;
                StempelCzasu = node["StempelCzasu"].InnerText;
                if (node["NIP1"] != null)
                {
                    Nip1 = "NIP   " + node["NIP1"].InnerText;
                }
                // PESEL is checked after NIP, so when both are present the PESEL text is kept, for
                // example "PESEL   " followed by the number.
                if (node["PESEL1"] != null)
                {
                    Nip1 = "PESEL   " + node["PESEL1"].InnerText;
                }
                if (node["NIP2"] != null)
                {
                    Nip2 = "NIP   " + node["NIP2"].InnerText;
                }
                if (node["PESEL2"] != null)
                {
                    Nip2 = "PESEL   " + node["PESEL2"].InnerText;
                }

            }
           
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            PDFFile file = PDFFile.Open(System.IO.Path.Combine(Constants.APP_PATH, @"pdf\upo.pdf"));
            file.SerialNumber = "PDFRENDER4NET-SERIAL-NUMBER";
            // Only page 0 of the template is rendered; HasMorePages is never set, so each job
            // prints a single page.
            Image image = file.GetPageImage(0, 200);
            // The size is given in pixels, so the text height does not depend on point sizes.
            Font font = new Font("Arial", 12, GraphicsUnit.Pixel);

            Pity.Base.Printing.PrintingClass.SetPrinterUnit(sender, e);
            // The template image is drawn first at the origin, so the text below is drawn on top
            // of it.
            e.Graphics.DrawImage(image, new Point(0, 0));
            // Fixed positions match the template layout: the left column starts at x 90, and the
            // right column holds the receipt date at x 435 and the second identifier at x 425.
            e.Graphics.DrawString(NumerReferencyjny, font, Brushes.Black, new PointF(90, 294));
            e.Graphics.DrawString(DataWplyniecia, font, Brushes.Black, new PointF(435, 294));
            e.Graphics.DrawString(SkrotDokumentu, font, Brushes.Black, new PointF(90, 329));
            e.Graphics.DrawString(SkrotZlozonejStruktury, font, Brushes.Black, new PointF(90, 367));
            e.Graphics.DrawString(NazwaStrukturyLogicznej, font, Brushes.Black, new PointF(90, 405));
            e.Graphics.DrawString(Nip1, font, Brushes.Black, new PointF(90, 442));
            e.Graphics.DrawString(Nip2, font, Brushes.Black, new PointF(425, 442));
            e.Graphics.DrawString(UrzadSkarbowy, font, Brushes.Black, new PointF(90, 480));
            e.Graphics.DrawString(StempelCzasu, font, Brushes.Black, new PointF(90, 516));
            // This is the time of printing, not a date taken from the UPO.
            e.Graphics.DrawString(DateTime.Now.ToString(), font, Brushes.Black, new PointF(237, 743));
        }


    }
}
