/*
 * Writes the given image files into a single PDF, one page per image in list order, inside the
 * directory fixed by the constructor. After Export, ResultFile holds the full path written. Export
 * throws if that directory does not exist.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Pity.Base.Classes
{
    public class ExportPdf
    {
        private String dest_dir = String.Empty;
        private string file = string.Empty;

        public string ResultFile
        {
            get { return file; }
        }

        public ExportPdf(String dest_dir)
        {
            this.dest_dir = dest_dir;
        }

        public void Export(List<string> images)
        {
            // The name is stamped to the second, as pit11_ddMMyyyy_HHmmss.pdf, so two exports in
            // the same second share a name. ResultFile already holds this bare name if the
            // directory check then throws.
            file = String.Format("pit11_{0}.pdf", DateTime.Now.ToString("ddMMyyyy_HHmmss"));
            if (!Directory.Exists(dest_dir))
                throw new Exception("Brak katalogu " + dest_dir + ". Skanowanie nie możliwe");
            file = Path.Combine(dest_dir, file);
            
            var document = new PdfDocument();
            for (int i = 0; i < images.Count; i++)
            {
                document.Pages.Add(new PdfPage());
                // Each pass adds exactly one page, so Pages[i] is the page for images[i]. The
                // image is drawn at its own size from the top-left corner.
                var graphics = XGraphics.FromPdfPage(document.Pages[i]);
                var image = XImage.FromFile(images[i]);
                graphics.DrawImage(image, 0.0, 0.0);
            }
            document.Save(file);
            document.Close();
        }

        private PdfExportOptions ExportOptions()
        {
            PdfExportOptions opt = new PdfExportOptions()
            {
                ConvertImagesToJpeg = true,
                Compressed = true,
                ImageQuality = PdfJpegImageQuality.Medium
            };

            return opt;
        }

        /// <summary>
        /// Any exception on one file is swallowed, so a failed delete does not stop the remaining
        /// files.
        /// </summary>
        private void DeleteFiles(List<string> files)
        {
            foreach (string s in files)
            {
                try
                {
                    if (File.Exists(s))
                        File.Delete(s);
                }
                catch { }
            }
        }
    }
}
