/*
 * Builds the PIT-11 form as one page of numbered fields, checks how the filled amounts relate to
 * each other, and sends the sum button of field 30 to its own dialog. DocumentNew hands out field
 * names from one counter. Checkboxes 10.1 and 10.2 come first, then identification fields 11–27
 * (the last thirteen from AddPodatnikData), table cells 29–69 from AddTable, and four more amounts
 * 70–73. Validate and the list passed to AddingSumator refer to these exact numbers, so inserting
 * or reordering a field renames every field after it. DocViewer must be assigned before Validate
 * runs.
 */
using Pit.Types;
using PitScan.Business;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Documents
{
    public class PIT_11_Document : Document
    {
         /// <summary>
         /// Validate uses this viewer as its first step and never assigns it itself, so it must be
         /// set from outside before any validation, or that first call throws a
         /// NullReferenceException.
         /// </summary>
         public Controls.DocumentViewer DocViewer { get; set; }

        public PIT_11_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
        {
            // The pdf path is relative, and m_docType tells the shared Document code which form
            // this is.
            m_pdfName = @"Pdf\pit-11.pdf";
            m_docType = DocType.PIT_11;
        }

        /// <summary>
        /// Adds nothing of its own, so PIT-11 shows only the warnings of the base class.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
        }

        /// <summary>
        /// Lays out thirteen address and identity fields in four rows, cy apart, starting at (x,
        /// y). Each field takes the current startName as its name and increments it, so the caller
        /// carries on numbering after the block; for example, startName 15 yields fields 15–27 and
        /// leaves 28. Tags are built as person + ".Suffix", so the same block can be placed for a
        /// different person prefix.
        /// </summary>
        protected void AddPodatnikData(Page p, string person, ref int startName, int x, int y, float cy)
        {
            // cy * 0 keeps ny at y for the first row; ny moves down by cy after the first, second
            // and third rows.
            float ny = y + cy * 0;
            // Every field is cleared with SetValue("") and tagged right after it is created;
            // offsets in t are measured from x, not from the previous field.
            var f = p.AddTextField((startName++).ToString(), new Rectangle(x, (int)ny, 356, 28), 81, Field.Kategoria.Nazwisko);
            f.SetValue("");
            f.Tag = person + ".Name";

            int t = 372;
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 305, 28), 30, Field.Kategoria.Imie);
            f.SetValue("");
            f.Tag = person + ".Surname";

            t = 722;
            f = p.AddDateField((startName++).ToString(), new Rectangle(x + t, (int)ny, 238, 28));
            f.SetValue("");
            f.Tag = person + ".BirdthDate";
            ny += cy;

            
            // Second row: country, wojewodztwo and powiat, which each use a dedicated field type
            // except the powiat text field.
            var e = p.AddCountryField((startName++).ToString(), new Rectangle(x + 0, (int)ny, 200, 28));
            e.SetValue("");
            e.Tag = person + ".Country";

            t = 216;
            var w = p.AddWojewodztwo2Field((startName++).ToString(), new Rectangle(x + t, (int)ny, 420, 28));
            w.SetValue("");
            w.Tag = person + ".Wojewodztwo";

            t = 664;
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 300, 28), 36, Field.Kategoria.Powiat);
            f.SetValue("");
            f.Tag = person + ".Powiat";
            ny += cy;

            // Third row holds four fields, with the two narrow 90-wide number boxes at the right.
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + 0, (int)ny, 250, 28), 36, Field.Kategoria.Gmina);
            f.SetValue("");
            f.Tag = person + ".Gmina";

            t = 261;
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 500, 28), 65, Field.Kategoria.Ulica);
            f.SetValue("");
            f.Tag = person + ".Street";

            t = 778;
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 90, 28), 9, Field.Kategoria.NrDomu);
            f.SetValue("");
            f.Tag = person + ".NrDomu";

            t = 891;
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 90, 28), 10, Field.Kategoria.NrLokalu);
            f.SetValue("");
            f.Tag = person + ".NrLokalu";
            ny += cy;

            f = p.AddTextField((startName++).ToString(), new Rectangle(x + 0, (int)ny, 410, 28), 56, Field.Kategoria.Miasto);
            f.SetValue("");
            f.Tag = person + ".City";

            t = 430;
            // The pattern accepts exactly two digits, a hyphen and three digits: "00-000" passes,
            // while "00000" or "000-00" fail and show ValidationErrorMessage.
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 150, 28), Field.Kategoria.KodPocztowy);
            f.SetRegexPattern("^[0-9][0-9]-[0-9][0-9][0-9]$");
            f.ValidationErrorMessage = "Wpisz kod pocztowy\nFormat: xx-xxx (przykład: 00-000)";
            f.SetValue("");
            f.Tag = person + ".PostCode";

            t = 598;
            f = p.AddTextField((startName++).ToString(), new Rectangle(x + t, (int)ny, 380, 28), 56, Field.Kategoria.Poczta);
            f.SetValue("");
            f.Tag = person + ".Poczta";
        }

        /// <summary>
        /// Places a grid of currency cells, 12 rows by 5 columns, where a negative offset means no
        /// cell. Names come from kName in row-major order, skipping the gaps, and kName is left on
        /// the next free number.
        /// </summary>
        private void AddTable(Page p, ref int kName, float y)
        {
            float ny = y;
            // Left edges of the five columns, 138 units apart; each cell is 122 wide.
            var cell_x = new float[] {414, 552, 690, 828, 966 };
            // Offsets are given per cell rather than per row because cells in one row need not
            // align (row 8 has 399 in its first column and 440 in the others); -1 marks a blank
            // position.
            var cell_y = new float[][] {
                new float[] {0, 0, 46, 46, 46 },
                new float[] {46, 46, -1, -1, -1 },
                new float[] {104, -1, 104, -1, 104},
                new float[] {150, -1, 150, 150, 150},
                new float[] {194, -1, 194, -1, 194},
                new float[] {240, -1, 240, -1, 240},
                new float[] {289, 289, 289, -1, 289},
                new float[] {348, 348, 348, -1, 348},
                new float[] {399, -1, 440, -1, 440},
                new float[] {445, 445, -1, -1, -1},
                new float[] {492, 492, 492, -1, 492},
                new float[] {539, -1, 539, 539, 539},

            };

            // Trace from kName 29: row 0 gives 29–33, row 1 gives 34 and 35, row 2 gives 36, 37
            // and 38 in columns 0, 2 and 4, and so on up to row 11, which gives 66–69. In total 41
            // cells are created, leaving kName at 70.
            for(int i = 0; i < cell_y.Length; i++)
            {
                for (int j = 0; j < cell_x.Length; j++)
                {
                    ny = y + cell_y[i][j];
                    if (cell_y[i][j] >= 0)
                    {
                        // Only the fifth column uses the short currency field; the other four use
                        // the regular one.
                        if (j == 4)
                            p.AddShortCurrencyField(kName.ToString(), new RectangleF(cell_x[j], ny, 122, 26));
                        else
                            p.AddCurrencyField(kName.ToString(), new RectangleF(cell_x[j], ny, 122, 26));
                        kName++;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the single page. Fields go on in a fixed order because each name comes from
        /// kName at the moment of creation.
        /// </summary>
        public override void DocumentNew()
        {
            int page = 0;
            int kName = 11;
            float x = 230, y = 203, h = 46;


            Page p1 = new Page(this, page++,Context);

            // 10.1 is preset to checked and both boxes are read-only, so the user cannot change
            // the choice.
            var f = p1.AddCheckedField("10.1", new RectangleF(185, y, 15, 15));
            f.SetValue(true);
            f.Attribute = Field.FieldAttribute.ReadOnly;

            f = p1.AddCheckedField("10.2", new RectangleF(674, y, 15, 15));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            y += 43;

            // NIP field "11", tagged like the Podatnik block so the two share the same person
            // prefix.
            var nip = p1.AddNipPeselField((kName++).ToString(), new RectangleF(x, y, 324, 26));
            nip.Tag = "Podatnik.Nip";
            y += h;

            x = 120;
            f = p1.AddTextField((kName++).ToString(), new RectangleF(x, y, 850, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            y += h;

            var imie = p1.AddTextField((kName++).ToString(), new RectangleF(x, y, 400, 26));
            imie.Attribute = Field.FieldAttribute.ReadOnly;

            var nazwisko = p1.AddTextField((kName++).ToString(), new RectangleF(x + 500, y, 400, 26));
            nazwisko.Attribute = Field.FieldAttribute.ReadOnly;
            // y runs 203 → 246 → 292 → 338 → 383, so the Podatnik block starts at y = 383 with
            // rows 46 apart.
            y += h-1;

            x = 103;
            h = 46;
            AddPodatnikData(p1, "Podatnik", ref kName, (int)x, (int)y, h);

            y = 735;
            // AddPodatnikData leaves kName at 28; resetting it to 29 starts the table at the
            // number Validate and list1 expect.
            kName = 29;
            AddTable(p1, ref kName, y);

            // Four stacked amounts at x = 772, 46 apart, named 70–73 as they continue from
            // AddTable.
            y = 1322; x = 772;
            f = p1.AddCurrencyField((kName++).ToString(), new RectangleF(x, y, 320, 26));
            y += h;

            f = p1.AddCurrencyField((kName++).ToString(), new RectangleF(x, y, 320, 26));
            y += h;

            f = p1.AddCurrencyField((kName++).ToString(), new RectangleF(x, y, 320, 26));
            y += h;

            f = p1.AddCurrencyField((kName++).ToString(), new RectangleF(x, y, 320, 26));

            m_pages.Add(p1);

            // Table field names passed to AddingSumator together with an empty second list. Field
            // 30 is not among them; ButtonSumatorClick opens its own dialog for it.
            var list1 = new List<string>()
            {
                "29","34","33","35","36","38","39","42","43",
                "45","46","48","49","50","52","53","54","56",
                "57","59","60","61","62","63","65"
            };

            AddingSumator(list1, new List<string>());
        }

        /// <summary>
        /// Clears the viewer messages, runs the cross-field checks, and then lets the base class
        /// validate. Each failed check attaches an error to one or more field names through
        /// UpdateErrorMessage.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            DocViewer.ClearViewMessages();

            decimal sum_f, sum_w;
            sum_f = sum_w = 0;

            // Field 31 must equal (29 + 34) − (30 + 35). With 29 = 1000, 34 = 500, 30 = 250 and 35
            // = 0, field 31 must be 1250, or it gets an error.
            decimal s1 = ToDecimal("29") + ToDecimal("34");
            sum_f = ToDecimal("30") + ToDecimal("35");
            sum_w = ToDecimal("31");

            if ((s1-sum_f) != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "31", "Błędna wartość");
            }

            // Equality pairs (36/37, 39/40, 43/44) mark both fields, since either one may be the
            // wrong one.
            sum_f = ToDecimal("36");
            sum_w = ToDecimal("37");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "36", "Wartości się nie zgadzają");
                UpdateErrorMessage(WarningType.Error, "37", "Wartości się nie zgadzają");

            }

            sum_f = ToDecimal("39");
            sum_w = ToDecimal("40");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "39", "Wartości się nie zgadzają");
                UpdateErrorMessage(WarningType.Error, "40", "Wartości się nie zgadzają");

            }

            sum_f = ToDecimal("43");
            sum_w = ToDecimal("44");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "43", "Wartości się nie zgadzają");
                UpdateErrorMessage(WarningType.Error, "44", "Wartości się nie zgadzają");

            }

            // Field 51 must be 49 − 50; for example, 49 = 800 and 50 = 300 require 51 = 500.
            sum_f = ToDecimal("49") - ToDecimal("50");
            sum_w = ToDecimal("51");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "51", "Błędna wartość");

            }

            sum_f = ToDecimal("53") - ToDecimal("54");
            sum_w = ToDecimal("55");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "55", "Błędna wartość");

            }

            // This check spans two table rows: 58 (row 8) must equal 57 (row 8) + 60 − 61 (row 9).
            sum_f = ToDecimal("57") + ToDecimal("60") - ToDecimal("61");
            sum_w = ToDecimal("58");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "58", "Błędna wartość");

            }

            sum_f = ToDecimal("62") - ToDecimal("63");
            sum_w = ToDecimal("64");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "64", "Błędna wartość");

            }

            // The last equality check uses the first and third cells of table row 11.
            sum_f = ToDecimal("66");
            sum_w = ToDecimal("67");
            if (sum_f != sum_w)
            {
                UpdateErrorMessage(WarningType.Error, "66", "Błędna wartość");
                UpdateErrorMessage(WarningType.Error, "67", "Błędna wartość");

            }



            // Runs after the local checks. validate_main is not forwarded, so the base call uses
            // its own default.
            base.Validate(pf);
        }

        /// <summary>
        /// Field "30" opens KosztyUzyskaniaDialog and is given the field name and this document;
        /// every other name goes to the base handler.
        /// </summary>
        public override void ButtonSumatorClick(string field_name)
        {
            if (field_name == "30")
            {
                Dialogs.KosztyUzyskaniaDialog f = new Dialogs.KosztyUzyskaniaDialog()
                {
                    FieldName = field_name,
                    Document = this
                };

                // ShowDialog blocks until the dialog closes, and the return that follows keeps the
                // base handler from also running for field 30.
                f.ShowDialog();
                return;
            }

            base.ButtonSumatorClick(field_name);
        }
    }
}
