/*
 * Drives the whole scanning flow through the real main window with no user present. A PIT-11 PDF
 * is written to a temporary folder and the start form's scan command is run, while a Windows Forms
 * timer answers every modal window that opens meanwhile. The constructor swaps the program's
 * global name constant and, if needed, creates an empty OCR class key; Dispose undoes both and
 * removes the folder. The theory then checks the fields of the new set's main document, once for
 * PIT-37 and once for PIT-36.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Core;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base.CustomMessageBox;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitScan2019.Forms;
using Xunit;

namespace PitScan2019.Tests
{
    /// <summary>
    /// SKANUJ PIT-11 from the start form: a new PIT-37 set, then a PIT-11 read from a PDF file by
    /// text recognition fills the set. Modal windows are answered by a timer.
    /// </summary>
    public class ScanTests : IDisposable
    {
        /// <summary>
        /// The key path under HKEY_CLASSES_ROOT that the presence check in the constructor looks
        /// for.
        /// </summary>
        private const string OcrClsid = @"CLSID\{C428DD94-A519-4FDB-BD43-10E1B86CE59C}";

        private readonly string folder;
        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the value from before
        /// the constructor replaces it; Dispose puts it back.
        /// </summary>
        private readonly string programName = Constants.PROGRAM_NAME;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread and keeps ticking while a modal
        /// dialog runs its own message loop, which is what lets it answer dialogs opened inside a
        /// blocking call.
        /// </summary>
        private readonly Timer dialogTimer = new Timer { Interval = 50 };
        /// <summary>
        /// Forms already handed to Answer, so a dialog that is still open on the next tick is not
        /// answered a second time.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// True only when the key existed before the test; in that case the test neither creates
        /// nor deletes it.
        /// </summary>
        private readonly bool ocrRegistered;
        private MainForm main;
        private string pdfFile;
        /// <summary>
        /// The radio button text the set-creation dialog should pick, set by each theory case.
        /// </summary>
        private string form;

        public ScanTests()
        {
            // A fresh folder for each test instance keeps runs from sharing files.
            folder = Path.Combine(Path.GetTempPath(), "pitscan_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The global is replaced for the length of the test and restored in Dispose.
            Constants.PROGRAM_NAME = folder;
            // Mono's file dialogs open on the desktop once the last folder used is gone, and open or save nothing while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // The OCR component counts as installed when its COM class is registered.
            using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
            using (RegistryKey key = root.OpenSubKey(OcrClsid))
                ocrRegistered = key != null;
            // An empty key is created only when none existed, so an existing registration is never
            // touched.
            if (!ocrRegistered)
                using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
                    root.CreateSubKey(OcrClsid).Dispose();
            dialogTimer.Tick += (s, e) =>
            {
                // Only visible modal forms not seen before are taken; ToList copies the matches,
                // because answering can open or close forms while the collection is being read.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    // BeginInvoke queues the answer as a message, so it runs after the form has
                    // finished showing and not inside the tick.
                    f.BeginInvoke(new Action(() => Answer(f)));
                }
            };
            dialogTimer.Start();
        }

        public void Dispose()
        {
            dialogTimer.Dispose();
            main?.Dispose();
            Constants.PROGRAM_NAME = programName;
            // Only a key this class created is removed; the false argument keeps a missing key
            // from throwing.
            if (!ocrRegistered)
                using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
                    root.DeleteSubKeyTree(OcrClsid, false);
            // A file still held open can keep the folder in place; that IOException is ignored so
            // cleanup cannot fail the test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>Creates a set of the chosen form, reads the PIT-11 from a file, closes anything else.</summary>
        private void Answer(Form f)
        {
            // The file dialog is recognised by its Open button, with the ampersand that marks the
            // keyboard shortcut stripped before comparing; this lookup runs for every form, before
            // the type checks.
            Button open = All<Button>(f).FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
            // Order matters: the set dialog and message boxes are handled first, anything with an
            // Open button is treated as the file dialog, and every other modal form is cancelled.
            // A message box with a "Nie" button gets No, and any other gets OK.
            if (f is CreateZestawDialog)
            {
                All<RadioButton>(f).First(r => r.Text == form).Checked = true;
                All<Button>(f).First(b => b.Text == "UTWÓRZ" && b.Visible).PerformClick();
            }
            else if (f is MsgBox2 box)
                box.DialogResult = All<Button>(box).Any(b => b.Text == "Nie") ? DialogResult.No : DialogResult.OK;
            else if (open != null)
            {
                // The path goes into the editable combo box; the exact type check skips controls
                // derived from ComboBox.
                All<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pdfFile;
                open.PerformClick();
            }
            else
                f.DialogResult = DialogResult.Cancel;
        }

        private static IEnumerable<T> All<T>(Control c) where T : Control
        {
            // Depth-first: each child is yielded before its own descendants, and the root control
            // itself is never yielded.
            foreach (Control child in c.Controls)
            {
                if (child is T t)
                    yield return t;
                foreach (T x in All<T>(child))
                    yield return x;
            }
        }

        /// <summary>PIT-11 items 29, 30, 33, 34 and 35 go to the wage row of the 2019 form: revenue, costs, advance, and the revenue and costs of copyright.</summary>
        [Theory]
        [InlineData("PIT-37", "40", "41", "44", "45", "46")]
        [InlineData("PIT-36", "63", "64", "67", "68", "69")]
        public void SkanujPit11_FromPdfFile_NewSetHoldsRecognisedData(string form, string revenue, string costs, string advance, string revenue2, string costs2)
        {
            // Answer reads form and pdfFile from these fields, so they must be set before the scan
            // starts.
            this.form = form;
            pdfFile = Path.Combine(folder, "pit11.pdf");
            File.WriteAllBytes(pdfFile, Pit11Pdf());
            main = new MainForm();
            main.Show();

            // MenuNav blocks until the whole scan finishes, with the timer answering each dialog
            // along the way; afterwards exactly one set window must be open, or Single throws.
            main.MenuNav("skanujMain");

            ZestawForm set = main.MdiChildren.OfType<ZestawForm>().Single();
            Document pit = set.Documents.MainDocument;
            // The PESEL is expected in the Podatnik.Nip tag field, the surname in Podatnik.Name
            // and the first name in Podatnik.Surname.
            Assert.Equal("44051401359", pit.GetTagField("Podatnik.Nip").Value.ToString());
            Assert.Equal("NOWAK", pit.GetTagField("Podatnik.Name").Value.ToString());
            Assert.Equal("ANNA", pit.GetTagField("Podatnik.Surname").Value.ToString());
            Assert.Equal(42000m, pit[revenue]);
            // The PDF prints this amount as "3000,00", so this also checks that the comma is read
            // as the decimal separator.
            Assert.Equal(3000m, pit[costs]);
            Assert.Equal(4100m, pit[advance]);
            Assert.Equal(8000m, pit[revenue2]);
            Assert.Equal(1500m, pit[costs2]);
        }

        private static readonly Font font = new Font("DejaVu Sans", 24f, GraphicsUnit.Pixel);

        /// <summary>A two-page PIT-11: the payer, the taxpayer's identity and address, then the amounts.</summary>
        private static byte[] Pit11Pdf()
        {
            // Each entry is x, y and text in bitmap pixels; numbered labels sit on one row, with
            // their values 50 pixels below and 30 to the right.
            var page1 = new[]
            {
                T(80, 80, "PIT-11 INFORMACJA O PRZYCHODACH"), T(80, 160, "B. DANE PŁATNIKA"), T(80, 210, "1. NIP 1234563218"),
                T(80, 300, "C. DANE PODATNIKA"), T(80, 360, "11. PESEL 44051401359"),
                T(80, 430, "15. Nazwisko"), T(620, 430, "16. Pierwsze imię"), T(110, 480, "NOWAK"), T(650, 480, "ANNA"),
                T(80, 560, "18. Kraj"), T(420, 560, "19. Województwo"), T(820, 560, "20. Powiat"),
                T(110, 610, "POLSKA"), T(450, 610, "MAZOWIECKIE"), T(850, 610, "WARSZAWA"),
                T(80, 690, "21. Gmina"), T(420, 690, "22. Ulica"), T(820, 690, "23. Nr domu"), T(1020, 690, "24. Nr lokalu"),
                T(110, 740, "WARSZAWA"), T(450, 740, "MARSZAŁKOWSKA"), T(850, 740, "7"), T(1050, 740, "3"),
                T(80, 820, "25. Miejscowość"), T(420, 820, "26. Kod pocztowy"), T(820, 820, "27. Poczta"), T(110, 870, "WARSZAWA"), T(850, 870, "WARSZAWA"),
                T(80, 950, "Dochody z tytułu stosunku pracy"), T(80, 1030, "D. OKRES")
            };
            // Amounts appear only under items 29, 30 and 33 in the first row and under 34 and 35
            // in the second; 31, 32 and 36 to 38 are labels with nothing below them.
            var page2 = new[]
            {
                T(80, 80, "E. DOCHODY"),
                T(80, 160, "29."), T(330, 160, "30."), T(580, 160, "31."), T(830, 160, "32."), T(1030, 160, "33."),
                T(110, 210, "42000"), T(360, 210, "3000,00"), T(1060, 210, "4100"),
                T(80, 290, "34."), T(330, 290, "35."), T(110, 340, "8000"), T(360, 340, "1500"),
                T(80, 420, "36."), T(330, 420, "37. Dochód"), T(580, 420, "38."),
                T(80, 500, "66."), T(80, 580, "G. PODPIS")
            };
            var doc = new PdfDocument();
            foreach (var texts in new[] { page1, page2 })
            {
                byte[] png;
                // Each page is drawn as an A4-sized image at 150 dpi and placed over a whole PDF
                // page, so the document holds only images and the text must come from recognition.
                using (var bmp = new Bitmap(1240, 1754))
                {
                    bmp.SetResolution(150, 150);
                    using (var g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        foreach (var t in texts)
                            g.DrawString(t.Item3, font, Brushes.Black, t.Item1, t.Item2);
                    }
                    using (var ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Png);
                        png = ms.ToArray();
                    }
                }
                PdfPage page = doc.AddPage();
                using (var gfx = XGraphics.FromPdfPage(page))
                using (var image = XImage.FromStream(new MemoryStream(png)))
                    gfx.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
            }
            using (var ms = new MemoryStream())
            {
                doc.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Item1 is x, Item2 is y and Item3 is the text drawn there.
        /// </summary>
        private static Tuple<int, int, string> T(int x, int y, string text)
        {
            return Tuple.Create(x, y, text);
        }
    }
}
