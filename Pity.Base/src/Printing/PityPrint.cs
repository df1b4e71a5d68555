/*
 * Prints documents through a Windows Forms print dialog and keeps the user's printer choices in an
 * XML file. AppPrinting loads and saves a PrinterOption in the application data folder.
 * PrintingClass queues pages into m_printPages, either the pages of one document or those of a
 * whole set with padding pages. DoPrint then configures the dialog from the saved settings and
 * runs a PrintDocument. Its QueryPageSettings handler skips pages for even- or odd-only printing,
 * while PrintPage renders each source PDF page to an image, overlays fields and footer, and
 * advances the shared m_currentPageIndex. A print that completes marks a set that is not yet
 * printed as partially printed in the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using ImageMagick;
using O2S.Components.PDFRender4NET;
using O2S.Components.PDFView4NET;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PitScan.Business;
using PitScan.Settings;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using Pity.Base;
using Common.Core;
using PitDB.Model;
using Pit.Types;

namespace Pity.Base.Printing
{
	/// <summary>
	/// przechowuje dane na temat ustawien drukarki PrinterOption.xml
	/// </summary>
	public class AppPrinting
	{
		/// <summary>
		/// Null until Load runs. Load replaces it with a fresh PrinterOption when no file exists,
		/// and with the deserialised object otherwise.
		/// </summary>
		private PrinterOption settings = null;
		private string setting_path = string.Empty;

		/// <summary>
		/// konstruktor
		/// </summary>
		public AppPrinting()
		{
			setting_path = Path.Combine(Constants.AppDataFolder, "printerSetting.xml");
		}

		/// <summary>
		/// Ustawienia drukarki
		/// </summary>
		public PrinterOption PrinterSetting
		{
			get
			{
				return settings;
			}
			set
			{
				settings = value;
			}
		}

		public void Save()
		{
			// Passing false overwrites any existing file, so the file holds only the latest
			// settings.
			using (StreamWriter sw = new StreamWriter(setting_path, false))
			{
				XmlSerializer ser = new XmlSerializer(typeof(PrinterOption));
				ser.Serialize(sw, settings);
			}
		}

		public void Load()
		{
			// A missing file yields defaults (empty printer name, duplex -1), so callers on a
			// first run get an object rather than an error.
			if (!File.Exists(setting_path))
			{
				settings = new PrinterOption();
				return;
			}
			using (FileStream fs = File.OpenRead(setting_path))
			{
				XmlSerializer ser = new XmlSerializer(typeof(PrinterOption));
				settings = ser.Deserialize(fs) as PrinterOption;
			}
		}
	}

	/// <summary>
	/// przechowuje dane o ustawieniach dla drukarki
	/// </summary>
	public class PrinterOption
	{
		public PrinterOption()
		{
		}

		private string default_printer_name = string.Empty;
		/// <summary>
		/// Default printer Property
		/// </summary>
		public string DefaultPrinterName
		{
			get { return default_printer_name; }
			set { default_printer_name = value; }
		}

		/// <summary>
		/// -1 marks that no duplex mode has been stored, and DoPrint then uses Duplex.Vertical. Any
		/// other value is cast directly to the Duplex enum.
		/// </summary>
		private int default_printer_duplex = -1;
		/// <summary>
		/// Default printer Property
		/// </summary>
		public int DefaultPrinterDuplex
		{
			get { return default_printer_duplex; }
			set { default_printer_duplex = value; }
		}

		private bool default_print_settings = true;
		/// <summary>
		/// narazie nie używana
		/// </summary>
		public bool DefaultPrintSettings
		{
			get { return default_print_settings; }
			set { default_print_settings = value; }
		}
		private decimal print_settings_margin_left;
		/// <summary>
		/// margines lewy
		/// </summary>
		public decimal PrintSettingsMarginLeft
		{
			get { return print_settings_margin_left; }
			set { print_settings_margin_left = value; }
		}
		/// <summary>
		/// margines gorny
		/// </summary>
		private decimal print_settings_margin_top;
		public decimal PrintSettingsMarginTop
		{
			get { return print_settings_margin_top; }
			set { print_settings_margin_top = value; }
		}
		private decimal print_settings_scale;
		/// <summary>
		/// skala
		/// </summary>
		/// <value>The print settings scale.</value>
		public decimal PrintSettingsScale
		{
			get { return print_settings_scale; }
			set { print_settings_scale = value; }
		}

		/// <summary>
		/// czy pionowo
		/// </summary>
		private bool print_settings_pionowo = true;
		public bool PrintSettingsPionowo
		{
			get { return print_settings_pionowo; }
			set { print_settings_pionowo = value; }
		}

		/// <summary>
		/// Elementy do wydruku
		/// </summary>
		private int print_settings_elementy = 0;
		public int PrintSettingsElementy
		{
			get { return print_settings_elementy; }
			set { print_settings_elementy = value; }
		}

	}

	/// <summary>
	/// klasa odpowiedzialna za drukowanie dokumentow
	/// </summary>
	public class PrintingClass : ContextBaseClass, IDisposable
	{
		#region Fields

		/// <summary>
		/// Multiplies the 793.33-pixel A4 width in PrintPage; zero makes PrintPage throw.
		/// PrintZestaw resets it to 1.
		/// </summary>
		public float scale = 1;
		/// <summary>
		/// Filled from the dialog once it closes with OK; QueryPageSettings reads them to skip
		/// alternate pages.
		/// </summary>
		public bool tylkoParzyste = false;
		public bool tylkoNieparzyste = false;

        /// <summary>
        /// Zero-based index into m_printPages of the next page to print. DoPrint sets it to
        /// FromPage-1, QueryPageSettings may advance it, and PrintPage advances it after each page.
        /// </summary>
        public int m_currentPageIndex = 0;
        /// <summary>
        /// Chooses what PrintPage draws: 1 draws only the page image, 2 draws only the fields, and
        /// any other value draws both.
        /// </summary>
        public int elementy =  0;
		/// <summary>
		/// Index of the document that PrintFormularz prints; only the second constructor sets it to
		/// a chosen document.
		/// </summary>
		private readonly int doc_index;
		/// <summary>
		/// Pages queued for DoPrint. PrintPage reads them by m_currentPageIndex, and the dialog's
		/// allowed page range comes from their count.
		/// </summary>
		private List<Page> m_printPages = new List<Page>();

		private Documents.Documents docs;

		#endregion 

		#region Constructor

		/// <summary>
		/// konstruktor
		/// </summary>
		public PrintingClass(Documents.Documents docs, ContextApp context) : base(context)
		{
            this.docs = docs;
            doc_index = docs.DocItems.Count;
		}

		/// <summary>
		/// konstrukor dla wydruku pojedynczego dokumentu
		/// </summary>
		public PrintingClass(Documents.Documents docs, int doc_index, ContextApp context) : base(context)
		{
			this.docs = docs;
			this.doc_index = doc_index;
		}

		public Form BaseForm { get; set; }

		#endregion

		#region Public functions

		/// <summary>
		/// zwalnianie obiektu
		/// </summary>
		public void Dispose()
		{
            m_printPages = null;
            this.docs = null;
		}

		/// <summary>
		/// wydruk formularza
		/// </summary>
		public void PrintFormularz()
		{
			// Queues every page of the single document, then hands over to DoPrint.
			Documents.Document doc = docs.DocItems[doc_index];
			if (doc != null)
			{
				for (int i = 0; i < doc.Pages.Count; i++)
				{
					Page pg = doc.Pages[i];
					m_printPages.Add(pg);
				}
				DoPrint();
			}
		}

		/// <summary>
		/// wydruk zestawu
		/// </summary>
		public void PrintZestaw()
		{
			docs.CheckDocuments();
			// The count comes from the check just run. With zero errors the confirmation question
			// is skipped entirely.
			Int32 count = docs.DocsViewer.GetErrorsCount(true);
			string str =
				string.Format(
					"Zakończono sprawdzanie dokumentu." + ((char)10) + "Znaleziono błędów: {0}" + ((char)10) + "Uwaga!" + ((char)10) + "Program sprawdza: NIP, PESEL, REGON." + ((char)10) + "Nie sprawdza: poprawności merytorycznej. W bardziej skomplikowanych przypadkach należy skontaktować się z doradcą podatkowym." + ((char)10) + "Czy na pewno chcesz wydrukować zestaw?",
					count);
			if (count > 0)
			{
				if (CommonDialogs.MessageBoxYesNo(str) == DialogResult.No)
				{
					return;
				}
			}
			WaitCursor.Show();
			scale = 1;
			// Cleared so that a repeated set print starts from an empty queue.
			m_printPages.Clear();
			Int32 cnt = docs.GetDocumentCount();
			if (cnt > 0)
			{
				for (int j = 0; j < cnt; j++)
				{
					Documents.Document doc = docs.DocItems[j];
					docs.DocsViewer.CleanKrs(doc);
					for (int i = 0; i < doc.Pages.Count; i++)
					{
						Page pg = doc.Pages[i];
						m_printPages.Add(pg);
					}
					// For a document with an odd page count, an extra Page numbered Pages.Count+1
					// is appended so that each document adds an even count. E.g. 3 pages become 4,
					// and the next document starts on the front of a new duplex sheet.
					if (doc.Pages.Count % 2 == 1)
					{
						m_printPages.Add(new Page(doc, doc.Pages.Count + 1, true, base.Context));
					}
				}
				DoPrint();
			}
		}

		#endregion

		#region Private functions

		/// <summary>
		/// drukowanie
		/// </summary>
		private void DoPrint()
		{
			// Reset so that a previous run leaves no stale index or even/odd filter before the
			// dialog opens.
			m_currentPageIndex = 0;
			tylkoNieparzyste = false;
			tylkoParzyste = false;

			AppPrinting printerSetting = new AppPrinting();
			printerSetting.Load();

			MyPrintDialog dialog = new MyPrintDialog();
			dialog.PrintingClass = this;
			PrintDocument doc = new PrintDocument();
			doc.DocumentName = string.Format("{0}_{1}", docs.Title, DateTime.Now.ToString("ddMMyyyy"));
			doc.PrintPage += new PrintPageEventHandler(PrintPage);
			doc.QueryPageSettings += new QueryPageSettingsEventHandler(PrintDocument_QueryPageSettings);
			dialog.Document = doc;
			if (docs.Zestaw == null)
				dialog.Text += docs.Title;
			else dialog.Text += docs.Zestaw.Nazwa;
			//jesli ustawiono drukarke domyslna to ja stosuj
			if (string.IsNullOrEmpty(printerSetting.PrinterSetting.DefaultPrinterName) == false)
			{
				dialog.PrinterSettings.PrinterName = printerSetting.PrinterSetting.DefaultPrinterName;
			}
			// The allowed range matches the queue, e.g. 5 queued pages give pages 1 to 5.
			dialog.PrinterSettings.FromPage = 1;
			dialog.PrinterSettings.ToPage = m_printPages.Count;
			dialog.PrinterSettings.MinimumPage = 1;
			dialog.PrinterSettings.MaximumPage = m_printPages.Count;
			if (dialog.PrinterSettings.CanDuplex)
			{
				// With no stored duplex mode, printers that support duplex default to Vertical.
				if (printerSetting.PrinterSetting.DefaultPrinterDuplex == -1)
				{
					dialog.Document.PrinterSettings.Duplex = Duplex.Vertical;
				}
				else
				{
					dialog.Document.PrinterSettings.Duplex = (Duplex)printerSetting.PrinterSetting.DefaultPrinterDuplex;
				}
			}
			if (dialog.ShowDialog(BaseForm) == DialogResult.OK)
			{
				try
				{
					// Records the chosen duplex in the loaded settings object.
					printerSetting.PrinterSetting.DefaultPrinterDuplex = (int)dialog.PrinterSettings.Duplex;
					// FromPage is 1-based and the index is 0-based, so From 3 starts at index 2.
					m_currentPageIndex = dialog.Document.DefaultPageSettings.PrinterSettings.FromPage - 1;
					tylkoParzyste = dialog.TylkoParzyste;
					tylkoNieparzyste = dialog.TylkoNieparzyste;
					// Print runs the QueryPageSettings/PrintPage cycle before it returns. The
					// status update below runs only if it returns without throwing.
					dialog.Document.Print();

                    //Zmiana stanu zestawu i dokumentu oznacza tylko że wydruk tej strony się udał
                    if (docs.MainDocument.Stan_dok != StanDokumentu.Stan_dok_wydr_ok)
					{
						// Only a set not already marked as printed changes, and only to partially
						// printed. The change is written in its own transaction and then assigned
						// back to docs.Zestaw.
						if (docs.Zestaw != null && docs.Zestaw.Status != StatusZestawu.Status_zestawu_wydr_ok)
						{
							// 9.04.2015 jesli wydruk nie zostal wykonanie z listy dokumentow teraz tylko z glownego to nie zmieniaj stanu calego zestawu na "wydrukowany"
							docs.Zestaw.Status = StatusZestawu.Status_zestawu_wydr_czesciowo;
							Zestaw zest = docs.Zestaw;
							using (var transaction = base.Context.SessionDb.BeginTransaction())
							{
								base.Context.SessionDb.Update(zest);
								transaction.Commit();
							}
							docs.Zestaw = zest;
						}
                    }
                    
                    return;
				}
				catch (Exception ex)
				{
					// Failures from printing or from the status update are shown to the user
					// instead of propagating.
					CommonDialogs.MessageBoxError(ex);
				}
			}
		}

		/// <summary>
		/// Mono's printer surface places text in points but lines and images in 1/100 inch;
		/// drawing in points scaled by 0.72 puts both where the preview shows them. The transform
		/// is set, not added, because Mono hands every page the same Graphics.
		/// </summary>
		public static void SetPrinterUnit(object sender, PrintPageEventArgs ev)
		{
			// Applies only when running on Mono and printing to a real printer; preview and other
			// runtimes keep their default units.
			if (Type.GetType("Mono.Runtime") != null && !((PrintDocument)sender).PrintController.IsPreview)
			{
				ev.Graphics.PageUnit = GraphicsUnit.Point;
				ev.Graphics.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs ev)
		{
			// Indexes the queue directly, so m_currentPageIndex must stay below
			// m_printPages.Count. QueryPageSettings only advances it when a later page exists.
			Page page = m_printPages[m_currentPageIndex];
			ev.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			SetPrinterUnit(sender, ev);
			
			// An EmptyPage prints as a blank sheet but still advances the index.
			if (page.EmptyPage == false)
            {
                // The source PDF is opened for each page and disposed once the page image is
                // rendered.
                O2S.Components.PDFRender4NET.PDFFile pdfFile = O2S.Components.PDFRender4NET.PDFFile.Open(Constants.APP_PATH + page.PdfName);
                pdfFile.SerialNumber = "PDFRENDER4NET-SERIAL-NUMBER";
                if (page.PageNumber > pdfFile.PageCount)
                    throw new Exception("Brak stony " + page.PageNumber.ToString() + string.Format(CultureInfo.InvariantCulture, " z {0}", pdfFile.PageCount));
                if (scale == 0)
                    throw new Exception("Wartość \"Rozmiar wg. skali\" musi być większe od 0");
                // The dpi comes from GetDpi for the target width; e.g. scale 1 gives width 793.33,
                // which GetDpi raises to 200 dpi.
                Image pageImage = pdfFile.GetPageImage(page.PageNumber, GetDpi(793.33f * scale));
                pdfFile.Dispose();
                // kx is rendered pixels per target pixel, and ky is the target height that keeps
                // the aspect ratio. E.g. a 1654 x 2339 image at scale 1 gives kx ≈ 2.085 and
                // height ≈ 1122.
                float kx = pageImage.Width / (793.33f * scale); // A4 na 96dpi -> 793.33px
                float ky = pageImage.Height / kx;
                float width = 793.33f * scale;
                float height = ky;
                // Image, fields and footer share this origin: the printer margins shifted 40 left
                // and 30 up.
                RectangleF destRect = new RectangleF(ev.PageSettings.Margins.Left - 40, ev.PageSettings.Margins.Top - 30, width, height);

                //tylko formularz
                if (elementy != 2)
                {
                    ev.Graphics.DrawImage(pageImage, ev.PageSettings.Margins.Left - 40, ev.PageSettings.Margins.Top - 30, width, height);
                }
                pageImage.Dispose();
                pageImage = null;

                if (elementy != 1)
                {
                    // kx3 is a fixed 1152 divided by the drawn width, about 1.452 at scale 1.
                    // Every field gets it together with the image's origin.
                    float kx3 = 1152f / width;
                    for (int i = 0; i < page.GetFieldCount(); i++)
                    {
                        PageField  fld = page.GetField(i);
                        fld.Draw(ev.Graphics, kx3, ev.PageSettings.Margins.Left - 40, ev.PageSettings.Margins.Top - 30);
                    }
                }
                StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
                // The footer is centred on the bottom edge of the image rectangle, not of the
                // paper.
                ev.Graphics.DrawString(OppSettings.OppData.Manufacturer, new Font("Arial", 10, GraphicsUnit.Pixel), Brushes.Black, destRect, format);
            }
			m_currentPageIndex++;
			// ToPage is 1-based and the index 0-based, so ToPage 5 stops after index 4.
			ev.HasMorePages = (m_currentPageIndex < ev.PageSettings.PrinterSettings.ToPage);
		}

		        /// <summary>
        /// dpi dla podanej szerokosci
        /// </summary>
        /// <param name="pWindth">szerokosc</param>
        /// <returns></returns>
        private double GetDpi(float pWindth)
        {
            // Zero or negative widths return 0 dpi.
            if(pWindth <=0)
            return 0;
            float dpi;
            //formularz to 4132x5848 px.
            dpi = 500 * pWindth / 4132;
            if (dpi < 200)
            {
                dpi = 200; //nie chcemy mniej iz 200 dpi
            }
            return Convert.ToDouble(dpi);
        }

		/// <summary>
		/// Inicjuje wartości w tej kolekcji na podstawie ustawień drukarki
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrintDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
		{
			// Runs before each page, after PrintPage has advanced the index. Even-only skips even
			// indexes, so a run from index 0 prints pages 2, 4, …, and odd-only skips odd indexes,
			// printing 1, 3, …. The Count-1 guard stops a skip past the last queued page.
			if (tylkoParzyste)
			{
				if (m_currentPageIndex % 2 == 0 && m_currentPageIndex < m_printPages.Count - 1)
				{
					m_currentPageIndex++;
				}
			}
			else if (tylkoNieparzyste)
			{
				if (m_currentPageIndex % 2 != 0 && m_currentPageIndex < m_printPages.Count - 1)
				{
					m_currentPageIndex++;
				}
			}
		}
		#endregion
	}
}
