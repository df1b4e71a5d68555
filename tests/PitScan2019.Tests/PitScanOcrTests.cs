/*
 * Tests the text-recognition layer for PIT-11 forms at three levels. Validators is checked on
 * pairs of valid and invalid numbers. DataAnalizer gets hand-built word lists, each word with a
 * position, line and page, and its DanePit result is asserted. OCRClass gets a PDF built in memory
 * from bitmaps with drawn text, so the whole path from image to recognised fields runs. The
 * helpers W, Page and MakePdf build these inputs: Page draws onto an A4-sized bitmap at 150 dpi
 * and returns PNG bytes, and MakePdf stretches each PNG over one PDF page.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PitScan.OCR;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace PitScan2019.Tests
{
    public class PitScanOcrTests
    {
        [Fact]
        public void Validators_RejectBadPeselAndNipChecksums()
        {
            // Each valid number is paired with one that differs only in its last digit, so each
            // pair shows that the final check digit itself is verified.
            Assert.True(Validators.ValidatePesel("44051401359"));
            Assert.False(Validators.ValidatePesel("44051401358"));
            Assert.True(Validators.IsValidNIP("1234563218"));
            Assert.False(Validators.IsValidNIP("1234563217"));
        }

        [Fact]
        public void DataAnalizer_SkipsBadChecksums_ReadsFirstNameAndAmountBox()
        {
            // Page one has an invalid NIP and an invalid PESEL on the line after "C.", then a
            // valid PESEL and a first name on later lines, all before "D."; the test expects both
            // invalid numbers to be passed over.
            var page1 = new ResultItem
            {
                PageNumber = 1, PageWeight = 1000, PageHeight = 1000,
                Words = new List<DataWords>
                {
                    W("C.", 50, 50, 0, 1), W("1234563217", 50, 100, 1, 1), W("44051401358", 300, 100, 1, 1),
                    W("44051401359", 50, 150, 2, 1), W("Anna", 50, 200, 3, 1), W("D.", 50, 300, 4, 1)
                }
            };
            // On page two the labels "29." and "30." share a line at y 300, and "7000" sits 60
            // below at the same x as "29.", so it must be read as item 29's amount and not item
            // 30's.
            var page2 = new ResultItem
            {
                PageNumber = 2, PageWeight = 1000, PageHeight = 1000,
                Words = new List<DataWords>
                {
                    W("E.", 50, 50, 0, 2), W("29.", 100, 300, 1, 2), W("30.", 500, 300, 1, 2),
                    W("7000", 100, 360, 2, 2), W("34.", 100, 450, 3, 2), W("G.", 50, 600, 4, 2)
                }
            };

            // The second constructor argument is null here; analysis runs only when StartAnalize
            // is called, and its result is read from DanePit.
            var analizer = new DataAnalizer(new List<ResultItem> { page1, page2 }, null);
            analizer.StartAnalize();

            // No valid NIP appears on either page, so the field is expected to stay null.
            Assert.Null(analizer.DanePit.NIP);
            Assert.Equal("44051401359", analizer.DanePit.PESEL);
            Assert.Equal("Anna", analizer.DanePit.Imie);
            Assert.Equal(7000m, analizer.DanePit.P_29);
        }

        [Fact]
        public void DataAnalizer_AmountStartingWithItsLabel_IsRead()
        {
            // The amount "3000,00" starts at x 300, exactly where its label "30." starts; the
            // expected value 3000 also shows that the comma is read as the decimal separator.
            var page2 = new ResultItem
            {
                PageNumber = 2, PageWeight = 1000, PageHeight = 1000,
                Words = new List<DataWords>
                {
                    W("E.", 50, 50, 0, 2), W("30.", 300, 300, 1, 2), W("31.", 600, 300, 1, 2),
                    W("3000,00", 300, 360, 2, 2), W("35.", 300, 450, 3, 2), W("G.", 50, 600, 4, 2)
                }
            };

            var analizer = new DataAnalizer(new List<ResultItem> { page2 }, null);
            analizer.StartAnalize();

            Assert.Equal(3000m, analizer.DanePit.P_30);
        }

        [Fact]
        public void OCRClass_ReadsPeselAndAmountFromGeneratedPdf()
        {
            // This is the same layout as the word-list test, but drawn as text in an image, so
            // recognition must find the words and their positions itself; on page one the PESEL
            // follows a label on the same line.
            byte[] pdf = MakePdf(
                Page(g =>
                {
                    g.DrawString("C. DANE PODATNIKA", font, Brushes.Black, 80, 100);
                    g.DrawString("Identyfikator 44051401359", font, Brushes.Black, 80, 200);
                    g.DrawString("D. DOCHODY", font, Brushes.Black, 80, 300);
                }),
                Page(g =>
                {
                    g.DrawString("E. DOCHODY", font, Brushes.Black, 80, 100);
                    g.DrawString("29.", font, Brushes.Black, 80, 200);
                    g.DrawString("30.", font, Brushes.Black, 500, 200);
                    g.DrawString("7000", font, Brushes.Black, 80, 260);
                    g.DrawString("34.", font, Brushes.Black, 80, 340);
                    g.DrawString("66.", font, Brushes.Black, 80, 420);
                    g.DrawString("G. KONIEC", font, Brushes.Black, 80, 500);
                }));

            using (var ocr = new OCRClass())
            {
                // AddBinaryFile returns false on failure and hands back a message, which is used
                // here as the assertion message.
                Assert.True(ocr.AddBinaryFile(pdf, out string error), error);
                Assert.Equal("44051401359", ocr.DanePit.PESEL);
                Assert.Equal(7000m, ocr.DanePit.P_29);
            }
        }

        /// <summary>
        /// Pixel units keep the text size fixed in bitmap pixels, whatever resolution is set on the
        /// bitmap.
        /// </summary>
        private static readonly Font font = new Font("DejaVu Sans", 24f, GraphicsUnit.Pixel);

        /// <summary>
        /// Every test word gets the same 40 × 20 box; only position, line and page vary.
        /// </summary>
        private static DataWords W(string word, int x, int y, int line, int page)
        {
            return new DataWords { Word = word, PozX = x, PozY = y, Wight = 40, Height = 20, LineNumber = line, PageNumber = page };
        }

        private static byte[] Page(System.Action<Graphics> draw)
        {
            // 1240 × 1754 pixels at 150 dpi is an A4 sheet, so the image keeps the page's
            // proportions when stretched over it.
            using (var bmp = new Bitmap(1240, 1754))
            {
                bmp.SetResolution(150, 150);
                using (var g = Graphics.FromImage(bmp))
                {
                    // A new bitmap starts transparent, so it is cleared to white to give the black
                    // text a plain background.
                    g.Clear(Color.White);
                    draw(g);
                }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        private static byte[] MakePdf(params byte[][] pages)
        {
            var doc = new PdfDocument();
            foreach (byte[] png in pages)
            {
                PdfPage page = doc.AddPage();
                // Each image is drawn over the whole page, from corner to corner, with the page
                // size in points.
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
    }
}
