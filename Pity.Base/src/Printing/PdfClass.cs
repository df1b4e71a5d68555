/*
 * Exports documents to PDF by drawing each page's field values and a manufacturer footer onto the
 * form's source PDF, then saving the result in a target folder. ExportToPdf walks the document
 * collection passed to the constructor and calls ExportDocToPdf for each document. ExportDocToPdf
 * builds the stamped PdfDocument with ExportOneDocument, picks a file name, asks before
 * overwriting and refuses files held by another process. ExportOneDocument2 builds a comparable
 * document from rasterised page images instead of the source PDF. Paths of the files actually
 * written go back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using Pity.Base.Documents;
using ImageMagick;
using O2S.Components.PDFRender4NET;
using O2S.Components.PDFView4NET;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PitScan.Settings;
using Common.Core;

namespace Pity.Base.Printing
{
	/// <summary>
	/// klasa eksportujaca dokumenty do pdf 
	/// </summary>
	public class PdfClass : IDisposable
	{
		/// <summary>
		/// Set by the constructor and cleared by Dispose, so a call to ExportToPdf after Dispose
		/// fails.
		/// </summary>
		private Documents.Documents docs;

		#region Public functions

		/// <summary>
		/// konstruktor 
		/// </summary>
		public PdfClass(Documents.Documents docs)
		{
			this.docs = docs;
		}

		/// <summary>
		/// zwolnienie obiektu
		/// </summary>
		public void Dispose()
		{
			docs = null;
		}

		/// <summary>
		/// zapisanie wszystkich dokumentow do pdf
		/// </summary>
		/// <param name="path">sciezka do katalogu docelowego</param>
		public List<string> ExportToPdf(string path, Boolean tmp)
		{
			// Holds only the paths that were saved. A document whose overwrite the user declined,
			// or whose target is in use, adds nothing, so the list can be shorter than the
			// document count.
			List<string> pdfPaths1 = new List<string>();
			try 			
            {
                int cnt = docs.GetDocumentCount();
                for (int i = 0; i < cnt; i++)
                {
                    string flname = ExportDocToPdf(docs.DocItems[i], path, tmp);
                    if (string.IsNullOrEmpty(flname) == false)
                    {
                        pdfPaths1.Add(flname);
                    }
                }
                return pdfPaths1;
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception; the original type and
                // stack trace are not.
                throw new Exception(string.Format("{0}", ex.Message));
            }
		}
		#endregion

		//
		// ExportDocToPdf
		// zwraca nazwe eksportowanego dokumentu (pelna sciezka)
		//
		public static string ExportDocToPdf(Documents.Document doc, string path, Boolean tmp)
		{
			string docName = doc.GetFriendlyName();
            // The fields are drawn over the form's own PDF pages. (ExportOneDocument2 rasterises
            // through ImageMagick, whose native library cannot be loaded next to libgdiplus.)
            PdfDocument pdf = ExportOneDocument(doc);

			// With tmp set, a random suffix keeps the name unique, e.g. Title_k3d9f0qz.2ab.pdf.
			// Otherwise the name is just Title.pdf, which may already exist and lead to the
			// overwrite prompt below.
			string destName = string.Empty;
			if (tmp)
				destName = System.IO.Path.Combine(path, doc.GetTitle() + "_" + System.IO.Path.GetRandomFileName() + ".pdf");
			else destName = System.IO.Path.Combine(path, string.Format("{0}.pdf", doc.GetTitle()));
			
			
            // Answering No returns an empty string, which ExportToPdf treats as skipped. Yes falls
            // through and the file is overwritten.
            if (System.IO.File.Exists(destName) == true)//plik o podanej nazwie juz wystepuje w folderze
			{
				if (CommonDialogs.MessageBoxYesNo("W katalogu istnieje już plik o tej samej nazwie. Zamienić plik?") == DialogResult.No)
					return string.Empty;
			}

			// Checked after the overwrite prompt, so a file the user agreed to replace but another
			// process holds is reported instead of being passed to Save.
			if (Tools.FileInUse(destName))
			{
				CommonDialogs.MessageBoxInfo("Plik " + destName + " jest używany przez inny process." + ((char)10) + "Nie można zapisać pliku.");
				return string.Empty;
			}
			pdf.Save(destName);
			return destName;
		}

        public static PdfDocument ExportOneDocument(Pity.Base.Documents.Document doc)
        {
            // Modify mode lets the fields be drawn onto the existing pages. Page i of the document
            // maps to PDF page i, so the source PDF needs at least doc.Pages.Count pages.
            PdfDocument pdfDoc = PdfReader.Open(doc.GetSrcPdfPath(), PdfDocumentOpenMode.Modify);
            for (int i = 0; i < doc.Pages.Count; i++)
            {
                Page pg = doc.Pages[i];
                PdfPage pdfPg = pdfDoc.Pages[i];
                // Append puts the new drawing on top of the page's existing content.
                XGraphics gfx = XGraphics.FromPdfPage(pdfPg, XGraphicsPdfPageOptions.Append);

                for (int fld = 0; fld < pg.GetFieldCount(); fld++)
                {
                    // Every field draws itself with the same fixed factor that ExportOneDocument2
                    // uses.
                    pg.GetField(fld).XDraw(gfx, 1.9361345f);
                }

                // The footer box spans the whole page. Bottom-centre alignment with far line
                // alignment puts the manufacturer text centred along the bottom edge.
                XRect rect = new XRect(0, 0, pdfPg.Width.Value, pdfPg.Height.Value);
                XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode);
                XFont font = new XFont("Arial", 10, XFontStyleEx.Regular, options);
                XBrush brush = XBrushes.Black;
                XStringFormat format = XStringFormats.BottomCenter;
                format.Alignment = XStringAlignment.Center;
                format.LineAlignment = XLineAlignment.Far;

                gfx.DrawString(OppSettings.OppData.Manufacturer, font, brush, rect, format);

                pdfPg.Close();
            }
            return pdfDoc;
        }

        public static PdfDocument ExportOneDocument2(Pity.Base.Documents.Document d)
        {
            try
            {
                // Receives the multi-page PDF that ImageMagick writes; PdfSharp reopens it below.
                MemoryStream mstr = new MemoryStream();
                using (MagickImageCollection images = new MagickImageCollection())
                {
                    MagickReadSettings defines = new MagickReadSettings { Format = MagickFormat.Jpeg, Compression = CompressionMethod.JPEG };
                    for (int i = 0; i < d.Pages.Count; i++)
                    {
                        MemoryStream mstr2 = new MemoryStream();
                        // Page i of the panel's document is rendered at 250 dpi and encoded as
                        // JPEG, which ImageMagick reads back with matching JPEG settings.
                        using (var bmp = d.Pages[i].PagePanel.Document.Pages[i].ConvertToImage(250))
                            bmp.Save(mstr2, ImageFormat.Jpeg);
                        images.Add(new MagickImage(mstr2.ToArray(), defines));
                    }
                    images.Write(mstr, MagickFormat.Pdf);
                }
                // Import mode is what allows AddPage to copy these pages into the new document
                // doc3.
                PdfDocument doc2 = PdfReader.Open(mstr, PdfDocumentOpenMode.Import);
                PdfDocument doc3 = new PdfDocument();

                for (int i = 0; i < d.Pages.Count; i++)
                {
                    PdfPage pdfPg = doc3.AddPage(doc2.Pages[i]);
                    XGraphics gfx = XGraphics.FromPdfPage(pdfPg);
                    Page pg = d.Pages[i];
                    for (int fld = 0; fld < pg.GetFieldCount(); fld++)
                    {
                        pg.GetField(fld).XDraw(gfx, 1.9361345f);
                    }
                    XRect rect = new XRect(0, 0, pdfPg.Width.Value, pdfPg.Height.Value);
                    XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode);
                    XFont font = new XFont("Arial", 10, XFontStyleEx.Regular, options);
                    XBrush brush = XBrushes.Black;
                    XStringFormat format = XStringFormats.BottomCenter;
                    format.Alignment = XStringAlignment.Center;
                    format.LineAlignment = XLineAlignment.Far;

                    gfx.DrawString(OppSettings.OppData.Manufacturer, font, brush, rect, format);
                }
                return doc3;
            }
            catch(Exception)
            {
                // Any failure yields null instead of an exception, so callers must check the
                // result.
                return null;
            }
        }
    }
}
