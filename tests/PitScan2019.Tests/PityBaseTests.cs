/*
 * Integration tests for PIT tax forms, each run against a fresh database file in its own temporary
 * folder. The tests create documents through Documents and NewPit, type amounts into numbered
 * fields and call Validate, which fills the computed fields the assertions check. Child documents
 * (PIT-O, Przelew) are attached with AddChild before values are set, so the parent and child see
 * each other's fields when validated. The last two tests drive the PDF export and the print path,
 * with a timer answering dialogs.
 */
using NHibernate;
using Pit.Types;
using PitDB;
using PitScan.Business;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;
using Pity.Base.Printing;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PitScan2019.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test and calls Dispose after it, so tests share no
    /// database or folder.
    /// </summary>
    public class PityBaseTests : IDisposable
    {
        private readonly string folder;
        private readonly ContextApp context;
        private readonly ISession session;

        public PityBaseTests()
        {
            // A GUID in "N" format gives a unique folder name, so parallel or leftover runs cannot
            // collide.
            folder = Path.Combine(Path.GetTempPath(), "pitdoc_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
            OppSettings.Load();
        }

        public void Dispose()
        {
            // The session is disposed before the folder is deleted, so the database file is
            // released first.
            session.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Creates a top-level form of the given type with the given settling method and
        /// OpcjaRozliczenia.Brak, ready for amounts to be typed in.
        /// </summary>
        private Document NewPit(Documents docs, DocType type, SposobRozliczenia sposob)
        {
            Document doc = docs.AddDocument(true, type, true,
                new DocumentParameters(sposob, OpcjaRozliczenia.Brak, false), context);
            // A chosen organisation keeps the 1% rule from drawing one at random.
            doc.GetTagField("opp.krs").SetValue("0000037904");
            return doc;
        }

        [Fact]
        public void Pit37_AmountsTyped_TaxAndAmountDueComputed()
        {
            Document doc = NewPit(new Documents(context), DocType.PIT_37, SposobRozliczenia.Podatnik);
            doc["40"] = 60000m;   // przychód
            doc["41"] = 3000m;    // koszty
            doc["44"] = 5000m;    // zaliczki
            doc.Validate(null, true);

            // Income is 60000 − 3000 = 57000. The tax line is 57000 × 0.1775 = 10117.50, minus
            // 548.30, giving 9569.20. The amount due is 9569 − 5000 advances = 4569.
            Assert.Equal(57000m, doc["71"]);
            Assert.Equal(57000m, doc["113"]);
            Assert.Equal(9569.20m, doc["114"]);   // 57000 * 17,75% - 548,30
            Assert.Equal(9569m, doc["122"]);      // do pełnych złotych
            Assert.Equal(4569m, doc["123"]);      // do zapłaty
            Assert.Equal(0m, doc["124"]);
        }

        [Fact]
        public void Pit36_RentalRevenueAndCosts_IncomeInTheTotal()
        {
            Document doc = NewPit(new Documents(context), DocType.PIT_36, SposobRozliczenia.Podatnik);
            doc["91"] = 30000m;   // przychód z najmu
            doc["92"] = 5000m;    // koszty
            doc.Validate(null, true);

            // Rental income is revenue minus costs, 30000 − 5000 = 25000, and the same figure
            // reaches the total in field 118.
            Assert.Equal(25000m, doc["93"]);
            Assert.Equal(25000m, doc["118"]);
        }

        [Fact]
        public void Pit37_JointSettling_HalfOfCommonIncomeTaxedTwice()
        {
            Document doc = NewPit(new Documents(context), DocType.PIT_37, SposobRozliczenia.Malzonek);
            doc["40"] = 100000m;
            doc["44"] = 25000m;
            doc["73"] = 20000m;
            doc.Validate(null, true);

            // Each half is taxed as 60000 × 0.1775 − 548.30 = 10101.70, so doubled it is 20203.40,
            // rounded to 20203. Advances of 25000 exceed that by 4797, which lands in the
            // overpayment field rather than the amount due.
            Assert.Equal(60000m, doc["113"]);                          // (100000 + 20000) / 2
            Assert.Equal(2 * (60000m * 0.1775m - 548.30m), doc["114"]);
            Assert.Equal(0m, doc["123"]);
            Assert.Equal(20203m, doc["122"]);
            Assert.Equal(4797m, doc["124"]);                           // nadpłata
        }

        [Fact]
        public void Pit37_CostsOverIncome_LossAndNoTax()
        {
            Document doc = NewPit(new Documents(context), DocType.PIT_37, SposobRozliczenia.Podatnik);
            doc["40"] = 10000m;
            doc["41"] = 12000m;
            doc["44"] = 300m;
            doc.Validate(null, true);

            // Costs 2000 above revenue give zero income and a 2000 loss. With no tax, the whole
            // 300 of advances is expected back as overpayment.
            Assert.Equal(0m, doc["42"]);
            Assert.Equal(2000m, doc["43"]);
            Assert.Equal(0m, doc["114"]);
            Assert.Equal(300m, doc["124"]);
        }

        [Fact]
        public void Pit37_WithPitO_ChildReliefAddedToRefund()
        {
            Documents docs = new Documents(context);
            Document doc = NewPit(docs, DocType.PIT_37, SposobRozliczenia.Podatnik);
            // The PIT-O is created as a non-top-level document and only tied to this PIT-37 by
            // AddChild.
            PIT_O_Document pitO = (PIT_O_Document)docs.AddDocument(false, DocType.PIT_O, true, context);
            doc.AddChild(pitO);
            doc["40"] = 40000m;
            doc["44"] = 4000m;
            doc["106"] = 5000m;   // składki społeczne, granica ulgi
            pitO.GetField("E1.2").SetValue("Anna");
            pitO.GetField("E1.3").SetValue("Kowalska");
            pitO.GetField("E1.5").SetValue(12);
            pitO.GetField("E2.1").SetValue("15230112345");
            pitO.GetField("E2.5").SetValue(6);
            // Validating the child is enough: the parent's relief fields 127, 129 and 130 are
            // expected to be recomputed from it.
            pitO.Validate(null, true);

            Assert.Equal(2m, pitO["40"]);
            // The expected relief is 1112.04 plus half that amount, 556.02, totalling 1668.06. The
            // refund in 130 is the overpayment in 124 plus this relief.
            Assert.Equal(1112.04m + 556.02m, pitO.SumOdliczenieDzieciPodatnik());
            Assert.Equal(1668.06m, doc["127"]);
            Assert.Equal(1668.06m, doc["129"]);
            Assert.Equal(doc["124"] + 1668.06m, doc["130"]);
        }

        [Fact]
        public void Pit36_WithPitO_ReliefLessWhatThePitOShowsTaken()
        {
            Documents docs = new Documents(context);
            Document doc = NewPit(docs, DocType.PIT_36, SposobRozliczenia.Podatnik);
            PIT_O_Document pitO = (PIT_O_Document)docs.AddDocument(false, DocType.PIT_O, true, context);
            doc.AddChild(pitO);
            doc["346"] = 5000m;   // granica ulgi
            pitO.GetField("E1.2").SetValue("Anna");
            pitO.GetField("E1.3").SetValue("Kowalska");
            pitO.GetField("E1.5").SetValue(12);
            pitO["41"] = 500m;    // odliczone już w roku
            pitO.Validate(null, true);

            // The relief carried to field 348 is the PIT-O amount less the 500 entered in the
            // PIT-O's field 41.
            Assert.Equal(1112.04m - 500m, doc["348"]);
        }

        [Fact]
        public void Pit36L_WithPrzelew_SlipTakesTaxpayerNip()
        {
            Documents docs = new Documents(context);
            Document doc = docs.AddDocument(true, DocType.PIT_36L, true,
                new DocumentParameters(SposobRozliczenia.Podatnik, OpcjaRozliczenia.Brak, false), context);
            Document przelew = docs.AddDocument(false, DocType.Przelew, true, context);
            doc.AddChild(przelew);
            // The NIP is set on the parent after the Przelew is attached, and the child then takes
            // it when it is validated.
            doc.GetTagField("Podatnik.Nip").SetValue("1234563218");
            przelew.Validate(null, true);

            Assert.Equal("1234563218", przelew.GetField("9").Value.ToString());
        }

        [Fact]
        public void Pit37_ExportedToPdf_TypedValuesInFile()
        {
            Documents docs = new Documents(context);
            Document doc = NewPit(docs, DocType.PIT_37, SposobRozliczenia.Podatnik);
            doc.GetTagField("Podatnik.Name").SetValue("Kowalski");
            doc["40"] = 60000m;
            doc.Validate(null, true);
            // The document is shown in a sized DocPanel before export, and the export runs inside
            // that panel's lifetime.
            using (DocPanel panel = new DocPanel() { Size = new Size(800, 600) })
            {
                panel.SetDocument(doc);
                string pdf = PdfClass.ExportDocToPdf(doc, folder, true);

                // pdftotext with "-" as output writes the extracted text to standard output. This
                // needs the tool on the PATH.
                var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                // Standard output is read to the end before WaitForExit, so a full pipe buffer
                // cannot block the child process.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();

                // The file is opened in Import mode only to count its pages. The form is expected
                // to span four pages.
                Assert.Equal(4, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
                // The surname was typed as "Kowalski" but is expected upper-case in the PDF, and
                // the amount in Polish decimal format.
                Assert.Contains("KOWALSKI", text);
                Assert.Contains("60000,00", text);
            }
        }

        /// <summary>
        /// A print controller that renders each page into a throwaway bitmap instead of a printer
        /// and counts how many pages were started.
        /// </summary>
        private class CountingController : PrintController
        {
            public int Pages;
            private Bitmap page;

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Pages++;
                // An 850×1100 bitmap gives each page a drawing surface. It is disposed at the end
                // of that page.
                page = new Bitmap(850, 1100);
                return Graphics.FromImage(page);
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                page.Dispose();
            }
        }

        [Fact]
        public void Pit37_PrintedForm_AllPagesGoToPrinter()
        {
            Documents docs = new Documents(context);
            Document doc = NewPit(docs, DocType.PIT_37, SposobRozliczenia.Podatnik);
            doc["40"] = 60000m;
            CountingController controller = new CountingController();
            string messages = string.Empty;
            // A WinForms timer ticks on the UI thread while modal dialogs pump messages, so it can
            // answer dialogs that PrintFormularz shows and waits on.
            Timer timer = new Timer() { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because closing a form changes the collection
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is MyPrintDialog dlg)
                    {
                        // The print dialog is answered with "Drukuj", into a controller that counts pages.
                        dlg.Document.PrintController = controller;
                        dlg.DialogResult = DialogResult.OK;
                    }
                    else if (f.Modal)
                    {
                        // Any other modal form is closed. Its title and control texts are kept so
                        // the assertion message shows what interrupted printing.
                        messages += f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + "\n";
                        f.Close();
                    }
                }
            };
            timer.Start();

            using (PrintingClass printing = new PrintingClass(docs, 0, context))
                printing.PrintFormularz();
            timer.Stop();

            // The failure message carries the page count and any dialog texts collected by the
            // timer.
            Assert.True(controller.Pages == 4, "Wydrukowane strony: " + controller.Pages + "\n" + messages);
        }
    }
}
